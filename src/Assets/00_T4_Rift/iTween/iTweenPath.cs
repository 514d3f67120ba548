/*
 * Keeps a static name-to-path registry: each enabled path registers under its pathName and
 * unregisters under that same name when disabled, and selected paths draw their nodes as gizmos.
 */
using UnityEngine;
using System.Collections.Generic;

public class iTweenPath : MonoBehaviour{

	public static Dictionary<string,iTweenPath> paths = null;
	public string pathName      = "";
	public int nodeCount        = 0;
	public bool initialized     = true;
	public string initialName   = "";
	public bool pathVisible     = false;
	
	void OnEnable(){
		if (paths == null)
			paths = new Dictionary<string,iTweenPath>();

		initialName         = pathName;
        
        // If the name is already taken, the first registrant keeps it.
        if ( paths.ContainsKey(pathName) )
			return;
        
		paths.Add(pathName, this);
	}
	
	void OnDisable(){
		if (paths.ContainsKey(initialName))
			paths.Remove(initialName);
	}
	
	void OnDrawGizmosSelected(){
		if (pathVisible){
			Vector3[] vector3s = iTween.PathControlPointGenerator(initialized?iTween.GizmoControlNodes(pathName):iTween.GizmoControlNodes(gameObject.name));
			iTween.DrawPath(vector3s, iTween.Defaults.pathColor);
		}
	}
	
}
