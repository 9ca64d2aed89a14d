/*
 * Entry point of post-processing for the host: checks that the interpolated grids a path-line or
 * velocity run combines (head, conductivity, porosity) share one grid domain.
 */
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.postprocessing
{
    public class PostProcessingController
    {
        private static PostProcessingController instance = new PostProcessingController();

        public static PostProcessingController Instance
        {
            get { return instance; }
        }

        private PostProcessingController() {}

        /// <summary>
        /// True when the grids differ from the first one in extent or in node counts.
        /// </summary>
        public bool HasDifferentGridDomain(params InterpolationSettings[] settings)
        {
            InterpolationSettings first = settings[0];
            foreach (InterpolationSettings other in settings)
            {
                if (other.MinX != first.MinX || other.MaxX != first.MaxX || other.MinY != first.MinY || other.MaxY != first.MaxY
                    || other.XNodes != first.XNodes || other.YNodes != first.YNodes)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
