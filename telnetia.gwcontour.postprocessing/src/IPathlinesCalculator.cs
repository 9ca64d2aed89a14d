/*
 * Contract for particle pathline tracing: Initialize receives grid coordinates and per-cell 2-D
 * arrays, then CalculatePathlines traces particles up to a time limit.
 */
namespace telnetia.gwcontour.postprocessing
{
    public interface IPathlinesCalculator
    {
        void Initialize(model.Coordinates nodesCoords, float[,] kx, float[,] ky, float[,] p, float[,] h, bool[,] active);
        model.PathlinesCoordinates[][] CalculatePathlines(model.ParticlePoint[] pPoints, float[] times, float timeLimit, model.PathlineType orientation);
    }
}
