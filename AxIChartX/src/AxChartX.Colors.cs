/*
 * OLE colour conversions for the wrapper's colour properties. They stand in for AxHost's, which
 * Mono leaves unimplemented (it throws for any ActiveX support), and do the same translation.
 */
namespace AxIChartX
{
	using System.Drawing;
	using System.Windows.Forms;

	public partial class AxChartX : AxHost
	{
		protected static new Color GetColorFromOleColor(uint color)
		{
			return ColorTranslator.FromOle((int)color);
		}

		protected static new uint GetOleColorFromColor(Color color)
		{
			return (uint)ColorTranslator.ToOle(color);
		}
	}
}
