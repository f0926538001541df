// Stand-in for NGUI's UILabel: keeps the text set on it; nothing is drawn. Not NGUI.
public class UILabel : UIWidget
{
	public string text { get; set; }
}
