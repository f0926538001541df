// Stand-in for DOTween's namespace DG.Tweening, which files name in a using; nothing in it is called.
// Not DOTween.
namespace DG.Tweening
{
	public static class DOTween
	{
	}
}
