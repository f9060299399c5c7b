// Stand-in for DOTween (outside tween library): the ease type and callback type the tween wraps pass.
namespace DG.Tweening
{
	public enum Ease { }
	public delegate void TweenCallback();
}
