/*
 * Declares a console component. The static ConsoleOutput and CurrentLine strings are shared by
 * every instance, and an iPhoneKeyboard handle is kept together with line-entry state. Out is a
 * static entry point. The command methods include help, quit, exit, cls, about and info, and
 * several of them take the command line as a string array.
 */
using UnityEngine;

public class Console : MonoBehaviour
{
	public GuiController GC;
	
	public GameObject[] TopLevelObjects;
	
	public Font consoleFont;
	
	/// <summary>
	/// These are static, so every Console instance shares the same text and the static Out method
	/// can reach it without an instance.
	/// </summary>
	static string ConsoleOutput;
	static string CurrentLine;

	int count;
	bool ConsoleActive;
	string DefaultString;
	
	/// <summary>
	/// iPhoneKeyboard is Unity's legacy on-screen keyboard type.
	/// </summary>
	iPhoneKeyboard keyboard;
	bool LineEntered;
	string LastMessage;
	
	void Awake()
	{
	}	

	void Start()
	{
	}
	
	void TouchTap(TouchInformation TI)
	{
	}
	
	void Update()
	{
	}
		
	void ReadKeyboard()
	{
	}
	
	void Test(string[] CommandLine)
	{
	}
	
	void SendMyMessage(string message)
	{
	}
	
	void help()
	{
	}
	
	void quit()
	{
	}
	
	void exit()
	{
	}
	
	void cls()
	{
	}
	
	void about()
	{
	}
	
	void info()
	{
	}
	
	#region Turn On off console
	
	void TurnOnConsole()
	{
	}
	
	void TurnOffConsole()
	{
	}
	
	public void PopKeyboard()
	{
	}
	
	#endregion

	public static void Out(string s)
	{
	}

	#region Console help comands list
	
	void commands()
	{
	}
	
	void seaside(string[] CommandLine)
	{
	}
	
	void paintbox(string[] CommandLine)
	{
	}
	
	void jigsaw(string[] CommandLine)
	{
	}
	
	void spot(string[] CommandLine)
	{
	}
	
	void memory(string[] CommandLine)
	{
	}
	
	void mixpix(string[] CommandLine)
	{
	}
	#endregion
	
}
