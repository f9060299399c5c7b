// Stand-in for NGUI (outside UI library): roots, panels, grids and scroll views, plain components that keep what is set.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	internal static readonly List<UIRoot> s_Enabled = new List<UIRoot>();
	void OnEnable() => s_Enabled.Add(this);
	void OnDisable() => s_Enabled.Remove(this);
}

public class UIPanel : UIRect
{
	public delegate void OnClippingMoved(UIPanel panel);
	public int depth;
	public Vector4 baseClipRegion;
	[System.NonSerialized] public OnClippingMoved onClipMove;
	// The clipped view shows baseClipRegion (centre x, y; size z, w) moved by clipOffset, in the panel's space.
	Vector2 m_ClipOffset;
	public Vector2 clipOffset
	{
		get => m_ClipOffset;
		set
		{
			if (m_ClipOffset == value) return;
			m_ClipOffset = value;
			onClipMove?.Invoke(this);
		}
	}
	[SerializeField] float m_Alpha = 1f;
	public override float alpha { get => m_Alpha; set => m_Alpha = value; }
	public Vector2 GetViewSize() => new Vector2(baseClipRegion.z, baseClipRegion.w);
}

public class UIScrollView : MonoBehaviour
{
	public UIPanel panel => GetComponent<UIPanel>();

	// Moves the content by `relative`: the panel moves and its clipped view goes the other way, so
	// the view stays put on screen and shows the content `relative` further on.
	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		panel.clipOffset -= (Vector2)relative;
	}
}

public class UIDragScrollView : MonoBehaviour { }

public class UIGrid : MonoBehaviour
{
	public enum Arrangement { Horizontal, Vertical, CellSnap }
	public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
	public Arrangement arrangement;
	public Sorting sorting;
	public float cellWidth = 200f, cellHeight = 200f;
	public int maxPerLine;

	// The active children, in sibling order or sorted by name, x (left first) or y (top first).
	public List<Transform> GetChildList()
	{
		IEnumerable<Transform> list = transform.Cast<Transform>().Where(t => t.gameObject.activeSelf);
		if (sorting == Sorting.Alphabetic) list = list.OrderBy(t => t.name, System.StringComparer.Ordinal);
		else if (sorting == Sorting.Horizontal) list = list.OrderBy(t => t.localPosition.x);
		else if (sorting == Sorting.Vertical) list = list.OrderByDescending(t => t.localPosition.y);
		return list.ToList();
	}

	// Puts the children in cells, rows of maxPerLine (0: one line) going right then down, or
	// columns going down then right; CellSnap moves each child to its nearest cell.
	public void Reposition()
	{
		int i = 0;
		foreach (Transform t in GetChildList())
		{
			Vector3 p = t.localPosition;
			if (arrangement == Arrangement.CellSnap)
			{
				if (cellWidth > 0) p.x = Mathf.Round(p.x / cellWidth) * cellWidth;
				if (cellHeight > 0) p.y = Mathf.Round(p.y / cellHeight) * cellHeight;
			}
			else
			{
				int along = maxPerLine > 0 ? i % maxPerLine : i, line = maxPerLine > 0 ? i / maxPerLine : 0;
				p = arrangement == Arrangement.Horizontal
					? new Vector3(cellWidth * along, -cellHeight * line, p.z)
					: new Vector3(cellWidth * line, -cellHeight * along, p.z);
			}
			t.localPosition = p;
			i++;
		}
	}
}

public static class NGUITools
{
	public static UIRoot GetUIRoot() => UIRoot.s_Enabled.FirstOrDefault();

	public static GameObject AddChild(GameObject parent)
	{
		var go = new GameObject();
		if (parent != null)
		{
			go.transform.SetParent(parent.transform, false);
			go.layer = parent.layer;
		}
		return go;
	}

	public static T AddChild<T>(GameObject parent, bool undo) where T : Component
	{
		GameObject go = AddChild(parent);
		go.name = typeof(T).Name;
		return go.AddComponent<T>();
	}
}

// Draws the renderers of its object in front of or behind a widget.
public class RenderQueueModifier : MonoBehaviour
{
	public enum RenderType { }
	public UIWidget m_target;
	public RenderType m_type;
}
