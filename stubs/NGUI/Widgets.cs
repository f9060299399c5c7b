// Stand-in for NGUI (outside UI library): rects and widgets, plain components that keep what is set.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public class AnchorPoint
	{
		public Transform target;
		public float relative, absolute;
		public AnchorPoint(float relative) { this.relative = relative; }
		public void Set(float relative, float absolute) { this.relative = relative; this.absolute = absolute; }
	}

	public readonly AnchorPoint leftAnchor = new AnchorPoint(0), bottomAnchor = new AnchorPoint(0);
	public readonly AnchorPoint rightAnchor = new AnchorPoint(1), topAnchor = new AnchorPoint(1);
	public abstract float alpha { get; set; }

	// Ties the four edges to a target at the given pixel offsets (no target: no anchoring).
	public void SetAnchor(GameObject go, int left, int bottom, int right, int top)
	{
		Transform t = go == null ? null : go.transform;
		foreach (AnchorPoint p in new[] { leftAnchor, bottomAnchor, rightAnchor, topAnchor }) p.target = t;
		// Only the anchor points are stored: unlike NGUI, which then resets and updates the
		// anchors, nothing here moves or resizes the widget.
		leftAnchor.Set(0, left); bottomAnchor.Set(0, bottom); rightAnchor.Set(1, right); topAnchor.Set(1, top);
	}
}

public class UIWidget : UIRect
{
	public Color color = Color.white;
	public int width = 100, height = 100, depth;
	public override float alpha { get => color.a; set => color.a = value; }
	/// <summary>
	/// Empty here, where NGUI marks the widget to be redrawn.
	/// </summary>
	public void MarkAsChanged() { }
	public virtual void MakePixelPerfect() { }
}

public class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public Type type;
	public float fillAmount = 1f;
}

public class UISprite : UIBasicSprite
{
	public string spriteName;
}

public class UITexture : UIBasicSprite
{
	public Texture mainTexture;
	// Sizes the widget to its texture.
	public override void MakePixelPerfect()
	{
		if (mainTexture == null) return;
		width = mainTexture.width;
		height = mainTexture.height;
	}
}

public static class NGUIText
{
	public enum Alignment { Automatic, Left, Center, Right, Justified }
}

public class UIFont : MonoBehaviour { }

public class UILabel : UIWidget
{
	public string text = "";
	public NGUIText.Alignment alignment;
	public FontStyle fontStyle;
	public int fontSize = 16, maxLineCount;
	public UIFont bitmapFont;
}
