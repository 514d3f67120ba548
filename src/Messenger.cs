/*
 * A string-keyed event messenger. There is one static class per listener arity (no arguments, or
 * one, two or three typed ones), each with AddListener, RemoveListener and two Broadcast
 * overloads, one of which takes a MessengerMode. Each class holds its own eventTable of delegates
 * keyed by event name. MessengerInternal declares hooks named for adding, removing, removed and
 * broadcasting, and sets REQUIRE_LISTENER as its default mode.
 */
using System;
using System.Collections.Generic;

internal static class MessengerInternal	{

	/// <summary>
	/// static readonly, so the value is fixed once the type is initialised and cannot be
	/// reassigned.
	/// </summary>
	public static readonly MessengerMode DEFAULT_MODE = MessengerMode.REQUIRE_LISTENER;
	/// <summary>
	/// Public on an internal class, so any code in the same assembly can reach this table. It
	/// starts null.
	/// </summary>
	public static Dictionary< string, Delegate > eventTable = null;

	//Messenger Helper methods
	public static void OnListenerAdding( string eventType, Delegate listenerBeingAdded )	{		
	}
	
	public static void OnListenerRemoving( string eventType, Delegate listenerBeingRemoved )	{		
	}
	
	/// <summary>
	/// Unlike the two hooks above, this one takes only the event name and no delegate.
	/// </summary>
	public static void OnListenerRemoved( string eventType )	{
	}

	public static void OnBroadcasting( string eventType, MessengerMode mode )	{
	}
}

/// <summary>
/// The messenger for listeners with no arguments. Its table is separate from the table of every
/// generic messenger.
/// </summary>
public static class Messenger	{

	//Disable the unused variable warning
	#pragma warning disable 0414
	private static Dictionary< string, Delegate > eventTable = null; 
	#pragma warning restore 0414

	//No parameters
	public static void AddListener(string eventType, Callback handler)	{
		
	}
	
	public static void RemoveListener(string eventType, Callback handler)	{
		
	}

	public static void Broadcast(string eventType)	{
	}
	
	public static void Broadcast(string eventType, MessengerMode mode)	{
		
	}
}

//One parameter
public static class Messenger<T> 	{

	//Disable the unused variable warning
	#pragma warning disable 0414	
	private static Dictionary< string, Delegate > eventTable = null; 
	#pragma warning restore 0414
	
	/// <summary>
	/// Each closed generic type, such as Messenger&lt;int&gt; and Messenger&lt;string&gt;, has its
	/// own static eventTable. A listener added under one argument type is therefore not seen by a
	/// broadcast under another.
	/// </summary>
	public static void AddListener(string eventType, Callback<T> handler)	{
		
	}
	
	public static void RemoveListener(string eventType, Callback<T> handler)	{
		
	}

	public static void Broadcast(string eventType, T arg1)	{
	}
	
	public static void Broadcast(string eventType, T arg1, MessengerMode mode)	{
		
	}
}

//Two parameters
public static class Messenger<T, U> 	{

	//Disable the unused variable warning 
	#pragma warning disable 0414
	private static Dictionary< string, Delegate > eventTable = null; 
	#pragma warning restore 0414

	/// <summary>
	/// Messenger&lt;int, string&gt; and Messenger&lt;string, int&gt; are different types with
	/// separate tables, so the order of the type arguments must match between adding and
	/// broadcasting.
	/// </summary>
	public static void AddListener(string eventType, Callback<T, U> handler)	{
		
	}
	
	public static void RemoveListener(string eventType, Callback<T, U> handler)	{
		
	}

	public static void Broadcast(string eventType, T arg1, U arg2)	{
	}
	
	public static void Broadcast(string eventType, T arg1, U arg2, MessengerMode mode)	{
		
	}
}

//Three parameters
public static class Messenger<T, U, V> 	{

	//Disable the unused variable warning
	#pragma warning disable 0414	
	private static Dictionary< string, Delegate > eventTable = null; 
	#pragma warning restore 0414
	
	/// <summary>
	/// As with two parameters, each ordering of the three type arguments has its own separate
	/// table.
	/// </summary>
	public static void AddListener(string eventType, Callback<T, U, V> handler)	{
		
	}
	
	public static void RemoveListener(string eventType, Callback<T, U, V> handler)	{
		
	}

	public static void Broadcast(string eventType, T arg1, U arg2, V arg3)	{
	}
	
	public static void Broadcast(string eventType, T arg1, U arg2, V arg3, MessengerMode mode)	{
		
	}
}
