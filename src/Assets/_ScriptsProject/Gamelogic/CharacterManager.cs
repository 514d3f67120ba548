/*
 * Builds the fixed roster of eight premade characters when the component wakes and publishes it
 * through the characters array. Awake calls Init. Init creates each Character from a display name,
 * an identifier and five textures that LoadTexture fetches from Resources/Characters/Premade. It
 * sets each character's art to ALT, then replaces the array with all eight in a set order.
 */
using UnityEngine;

public class CharacterManager : MonoBehaviour {
	/// <summary>
	/// Init overwrites this array, so anything assigned in the Inspector is lost after Awake. Index
	/// 0 is Ronaldo and index 7 is Fromaggio, following the order on the last line of Init.
	/// </summary>
	public Character [] characters;
	
	Character ronaldo;
	Character bakemono;
	Character ladyDye;
	Character junior;
	Character sonny;
	Character elLobo;
	Character catioGuillory;
	Character fromaggio;
	
	/// <summary>
	/// Running Init in Awake fills the roster before any Start method in the scene can read it.
	/// </summary>
	void Awake(){
		Init();
}
	
	public void Init(){
		// The texture order is head, arms, upper hips piece, shorts, then legs, and the other
		// seven characters keep the same slot order.
		ronaldo = new Character("Ronaldo Maprang", "Ronaldo_char", new Texture[]{LoadTexture("Ronaldo_head_974_0343"), LoadTexture("Ronaldo_arms_862_5210"),LoadTexture("Ronaldo_hips_vest_6158_6040"), LoadTexture("Ronaldo_hips_shorts_37_1358"), LoadTexture("Ronaldo_Legs_4_1775")});
		ronaldo.currentArt = ECHARACTERART.ALT;
		
		bakemono = new Character("Bakemono", "Bakemono_char", new Texture[]{LoadTexture("bakemono_head_1038_1415"), LoadTexture("bakemono_arms_5877_8084"),LoadTexture("bakemono_hips_vest_3020_3483"), LoadTexture("bakemono_hips_shorts_7_2928_3246"), LoadTexture("bakemono_Legs_39_90_7262")});
		bakemono.currentArt = ECHARACTERART.ALT;
		
		ladyDye = new Character("Lady Dye", "LadyDye_char", new Texture[]{LoadTexture("LadyDye_head_mask_5920_1704"), LoadTexture("LadyDye_arms_3460_0916"),LoadTexture("LadyDye_hips_6171_7509"), LoadTexture("LadyDye_hips_shorts_8_4647_0328"), LoadTexture("LadyDye_Legs_248_5563")});
		ladyDye.currentArt = ECHARACTERART.ALT;

		junior = new Character("Junior", "Junior_char", new Texture[]{LoadTexture("junior_head_1038_5462"), LoadTexture("junior_arms_5877_3812"),LoadTexture("junior_hips_tanktop_2044_0324"), LoadTexture("junior_hips_shorts_8_1167_3100"), LoadTexture("junior_legs_8_4006_8040")});
		junior.currentArt = ECHARACTERART.ALT;
		
		sonny = new Character("Sonny Roll", "SonnyRoll_char", new Texture[]{LoadTexture("SonnyRoll_head_1038_1919"), LoadTexture("SonnyRoll_arms_5877_7550"), LoadTexture("SonnyRoll_hips_tanktop_0801_7889"), LoadTexture("SonnyRoll_hips_shorts_8_1240_4606"), LoadTexture("SonnyRoll_legs_8_2561_2747")});
		sonny.currentArt = ECHARACTERART.ALT;
		
		elLobo = new Character("El Lobo Jr", "ElLobo_char", new Texture[]{LoadTexture("ElLobo_head_1038_9486"), LoadTexture("ElLobo_arms_5877_9925"), LoadTexture("ElLobo_hips_tanktop_0621_1099"), LoadTexture("ElLobo_hips_shorts_8_3622_1033"), LoadTexture("ElLobo_legs_8_5302_8458")});
		elLobo.currentArt = ECHARACTERART.ALT;

		catioGuillory = new Character("Catio Gillory", "catio_char", new Texture[]{LoadTexture("catio_head_0038_8031"), LoadTexture("catio_arms_5877_7279"), LoadTexture("catio_hips_tanktop_4167_8729"), LoadTexture("catio_hips_shorts_7_6230_2908"), LoadTexture("catio_legs_8_2334_0369")});
		catioGuillory.currentArt = ECHARACTERART.ALT;
		
		fromaggio = new Character("Fromaggio", "Fromaggio_char", new Texture[]{LoadTexture("fromaggio_head_1038_0231"), LoadTexture("fromaggio_arms_5877_1898"),LoadTexture("fromaggio_hips_tanktop_3661_8204"), LoadTexture("fromaggio_hips_shorts_5_3779"), LoadTexture("fromaggio_legs_8_8024_5599")});
		fromaggio.currentArt = ECHARACTERART.ALT;
		
		this.characters = new Character[]{ronaldo, bakemono,ladyDye,junior, sonny ,elLobo, catioGuillory, fromaggio};
}
	
	void Update(){
	}
	
	/*
	 * fileName = Texture file name, without .png extension
	 * loads a texture file from the character library
	 */
	private Texture LoadTexture(string fileName){
		// A name with no asset gives null, and the cast passes null through, so that slot is left
		// empty without an exception. An asset of another type makes the cast throw.
		return (Texture2D)UnityEngine.Resources.Load("Characters/" + "Premade/" + fileName);
	}	
}
