using UnityEngine;

/// <summary>
/// Disable this object if the target is not iPhone or Android
/// </summary>

public class DisableByMachine : MonoBehaviour
{
	public bool AndroidEnabled;
	public bool IOSEnabled;
	
	void Start () {
		#if UNITY_ANDROID && !UNITY_EDITOR
		if(!AndroidEnabled)
			gameObject.SetActive(false);
		#elif UNITY_IOS && !UNITY_EDITOR
		if(!IOSEnabled)
			gameObject.SetActive(false);
		#endif
	}
}
