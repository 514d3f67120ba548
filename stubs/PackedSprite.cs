// Stand-in for the EZ GUI plugin's PackedSprite: keeps what it is told, draws nothing.
using UnityEngine;

public class PackedSprite : MonoBehaviour
{
	public Color color = Color.white;
	public bool FlipV;
	public Vector2 Size;

	bool isHidden;

	public int[] Frames { get; private set; }
	public string Sprite { get; private set; }
	public string Animation { get; private set; }
	public bool Playing { get; private set; }
	public float Speed { get; private set; }

	public bool hidden
	{
		get { return isHidden; }
		set
		{
			isHidden = value;
			if (renderer != null)
				renderer.enabled = !value;
		}
	}

	void Awake()
	{
		if (renderer == null)
			gameObject.AddComponent<Renderer>();
		if (isHidden)
			renderer.enabled = false;
	}

	public void SetFrames(int[] frames)
	{
		Frames = frames;
	}

	public void SetSprite(string name)
	{
		Sprite = name;
	}

	public void PlayAnim(string name)
	{
		Animation = name;
		Playing = true;
	}

	public void Play(float speed)
	{
		Speed = speed;
		Playing = true;
	}

	public void Stop()
	{
		Playing = false;
	}

	public void Invalidate()
	{
		// Nothing to redraw: this sprite draws nothing.
	}
}
