/*
 * Init shows 1 up to target in the first TextMesh on or below this object, one number per frame; a
 * target of 0 changes nothing.
 */
using System.Collections;
using UnityEngine;

public class CountUp : MonoBehaviour {
	public int target;
	public GameObject tButton;
	
	void Init(){
		StartCoroutine(Count());
	}
	
	IEnumerator Count(){
		TextMesh text = GetComponentInChildren<TextMesh>();
		for (int i = 1; i <= target; i++){
			text.text = i.ToString();
			yield return null;
		}
	}
}
