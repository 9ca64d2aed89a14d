/*
 * Contract for a progress indicator with label, min/max range, current value and write-only
 * increment.
 */
namespace telnetia.gwcontour.postprocessing.components
{
    public interface IProgressBar
    {
        string label { get; set; }
        int increment { set; }
        int min { get; set; }
        int max { get; set; }
        int val { get; set; }
    }
}
