using UnityEngine;

// The touch-ghost: colliders the touches are cast against, and the customize menus
public class TouchGhost : MonoBehaviour
{
    public GuiController GC;
    public GameObject[] CustomizeMenuContainer;
}
