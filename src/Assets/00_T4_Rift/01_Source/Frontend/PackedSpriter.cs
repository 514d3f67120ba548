/*
 * Makes a child named atlas/name under parent with a PackedSprite set to name; atlas only goes
 * into the object's name.
 */
using UnityEngine;

public static class PackedSpriter
{
    public static PackedSprite GetSprite(Transform parent, string atlas, string name)
    {
        GameObject go = new GameObject(atlas + "/" + name);
        go.transform.parent = parent;
        PackedSprite sprite = go.AddComponent<PackedSprite>();
        sprite.SetSprite(name);
        return sprite;
    }
}
