// Stand-in for the Unity engine: cameras, box colliders and ray casts against them (nothing is rendered).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		// How often the camera was asked to render with a replacement shader, and with which.
		public int renderCount;
		public Shader replacementShader;
		public string replacementTag;

		public static Camera main
		{
			get { return Engine.ActiveObjects().Where(g => g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c && c.enabled); }
		}

		// A ray along +z through the camera position offset by the point from the screen centre, one unit a pixel.
		public Ray ScreenPointToRay(Vector3 point)
		{
			Vector3 origin = transform.position + new Vector3(point.x - Screen.width / 2f, point.y - Screen.height / 2f, 0);
			return new Ray(origin, new Vector3(0, 0, 1));
		}

		public void RenderWithShader(Shader shader, string replacementTag)
		{
			renderCount++;
			replacementShader = shader;
			this.replacementTag = replacementTag;
		}
	}

	public class BoxCollider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Transform transform;
		public float distance;
	}

	public static class Physics
	{
		// Active box colliders on a layer in the mask that the ray crosses, nearest first.
		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layerMask)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			foreach (GameObject go in Engine.ActiveObjects())
			{
				BoxCollider box = go.GetComponent<BoxCollider>();
				if (box == null || (layerMask & (1 << go.layer)) == 0)
					continue;
				float near, far;
				// Boxes are treated as axis-aligned at the object's position, ignoring rotation,
				// scale and the collider's centre, unlike Unity.
				if (Cross(origin, direction, go.transform.position, box.size, out near, out far) && far >= 0 && near <= distance)
					hits.Add(new RaycastHit { transform = go.transform, distance = System.Math.Max(near, 0) });
			}
			// Sorted by distance here; Unity's RaycastAll returns hits in no set order.
			return hits.OrderBy(h => h.distance).ToArray();
		}

		static bool Cross(Vector3 o, Vector3 d, Vector3 centre, Vector3 size, out float near, out float far)
		{
			near = float.MinValue;
			far = float.MaxValue;
			float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, cs = { centre.x, centre.y, centre.z }, ss = { size.x, size.y, size.z };
			for (int i = 0; i < 3; i++)
			{
				float min = cs[i] - ss[i] / 2, max = cs[i] + ss[i] / 2;
				if (ds[i] == 0)
				{
					if (os[i] < min || os[i] > max)
						return false;
					continue;
				}
				float t1 = (min - os[i]) / ds[i], t2 = (max - os[i]) / ds[i];
				near = System.Math.Max(near, System.Math.Min(t1, t2));
				far = System.Math.Min(far, System.Math.Max(t1, t2));
			}
			return near <= far;
		}
	}
}
