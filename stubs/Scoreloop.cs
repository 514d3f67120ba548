// Stand-in for the Scoreloop SDK's CoresocialTemplateBehaviourScript: declaration only, the SDK cannot be had.
using UnityEngine;

public class CoresocialTemplateBehaviourScript : MonoBehaviour { }
