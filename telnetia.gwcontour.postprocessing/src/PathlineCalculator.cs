/*
 * Hands a gridded flow field to the PaTrackX component and turns the pathlines it returns into
 * model.PathlinesCoordinates arrays. Initialize copies node coordinates and the kx, ky, p, h and
 * active grids into one-based object arrays and passes them to pt.Init. CalculatePathlines then
 * queries that same pt instance, so Initialize has to run first. Pathlines are thinned to every
 * twentieth traced point plus the last one, and sampled points are flagged where requested times
 * fall.
 */
using System;
using telnetia.gwcontour.infra.util;
using PaTrackX;

namespace telnetia.gwcontour.postprocessing
{
    public class PathlineCalculator : IPathlinesCalculator
    {
        #region Ivar
        
        /// <summary>
        /// Single component instance shared by both methods; the state set by Init is what
        /// GetPathLines works on.
        /// </summary>
        private IPaTrack pt;
        /// <summary>
        /// Lower bounds for Array.CreateInstance, so every vector and matrix handed to pt starts at
        /// index 1.
        /// </summary>
        private Int32[] LowerVector = { 1 };
        private Int32[] LowerMatrix = { 1, 1 };

        #endregion Ivar

        #region Methods

        public PathlineCalculator()
        {
            pt = new ManagedPaTrack();
        }

        public void Initialize(model.Coordinates nodesCoords, float[,] kx, float[,] ky, float[,] p, float[,] h, bool[,] active)
        {
            try
            {
                // Source index i is stored at i + 1 throughout; 10 X coordinates fill Xs[1] to
                // Xs[10].
                Int32[] XsLengths = { nodesCoords.XCoordinates.Length };
                Int32[] YsLengths = { nodesCoords.YCoordinates.Length };
                Array Xs = Array.CreateInstance(typeof(object), XsLengths, LowerVector);
                Array Ys = Array.CreateInstance(typeof(object), YsLengths, LowerVector);

                for (int i = 0; i < nodesCoords.XCoordinates.Length; i++)
                {
                    Xs.SetValue(nodesCoords.XCoordinates[i], i + 1);
                }

                for (int j = 0; j < nodesCoords.YCoordinates.Length; j++)
                {
                    Ys.SetValue(nodesCoords.YCoordinates[j], j + 1);
                }

                // Each matrix takes the shape of its own source grid, and no size check is made
                // between kx, ky, p, h and active.
                Int32[] matrixLengths = { kx.GetLength(0), kx.GetLength(1) };
                Array permeabilityX = Array.CreateInstance(typeof(object), matrixLengths, LowerMatrix);

                for (int i = 0; i < kx.GetLength(0); i++)
                {
                    for (int j = 0; j < kx.GetLength(1); j++)
                    {
                        permeabilityX.SetValue(kx[i, j], i + 1, j + 1);
                    }
                }

                matrixLengths = new Int32[2] { ky.GetLength(0), ky.GetLength(1) };
                Array permeabilityY = Array.CreateInstance(typeof(object), matrixLengths, LowerMatrix);
                for (int i = 0; i < ky.GetLength(0); i++)
                {
                    for (int j = 0; j < ky.GetLength(1); j++)
                    {
                        permeabilityY.SetValue(ky[i, j], i + 1, j + 1);
                    }
                }

                matrixLengths = new Int32[2] { p.GetLength(0), p.GetLength(1) };
                Array porosity = Array.CreateInstance(typeof(object), matrixLengths, LowerMatrix);

                for (int i = 0; i < p.GetLength(0); i++)
                {
                    for (int j = 0; j < p.GetLength(1); j++)
                    {
                        porosity.SetValue(p[i, j], i + 1, j + 1);
                    }
                }

                matrixLengths = new Int32[2] { h.GetLength(0), h.GetLength(1) };
                Array liveHeads = Array.CreateInstance(typeof(object), matrixLengths, LowerMatrix);

                for (int i = 0; i < h.GetLength(0); i++)
                {
                    for (int j = 0; j < h.GetLength(1); j++)
                    {
                        liveHeads.SetValue(h[i, j], i + 1, j + 1);
                    }
                }

                matrixLengths = new Int32[2] { active.GetLength(0), active.GetLength(1) };
                Array activeCells = Array.CreateInstance(typeof(object), matrixLengths, LowerMatrix);

                for (int i = 0; i < active.GetLength(0); i++)
                {
                    for (int j = 0; j < active.GetLength(1); j++)
                    {
                        activeCells.SetValue(active[i, j], i + 1, j + 1);
                    }
                }

                pt.Init(ref Xs, ref Ys, ref permeabilityX, ref permeabilityY, ref porosity, ref liveHeads, ref activeCells);
            }
            catch (Exception ex)
            {
                throw new PostProcessingException(PostProcessingException.PostProcessingErrorCode.PLine_Init, ex);
            }
        }

        public model.PathlinesCoordinates[][] CalculatePathlines(model.ParticlePoint[] pPoints, float[] times, 
                                                                float timeLimit, model.PathlineType orientation)
        {
            try
            {
                model.PathlinesCoordinates[][] result = new model.PathlinesCoordinates[pPoints.Length][];

                Int32[] nrOfPoints = { pPoints.Length };
                Array pointsX = Array.CreateInstance(typeof(object), nrOfPoints, LowerVector);
                Array pointsY = Array.CreateInstance(typeof(object), nrOfPoints, LowerVector);

                for (int i = 0; i < pPoints.Length; i++)
                {
                    pointsX.SetValue(pPoints[i].X, i + 1);
                    pointsY.SetValue(pPoints[i].Y, i + 1);
                }

                // One extra slot holds timeLimit after the requested times; with times {10, 20}
                // and timeLimit 50, t holds 10, 20, 50 at indices 1 to 3.
                Int32[] timesLength = { times.Length + 1 };
                Array t = Array.CreateInstance(typeof(object), timesLength, LowerVector);

                for(int i = 0; i < times.Length; i++)
                {
                    t.SetValue(times[i], i + 1);
                }

                t.SetValue(timeLimit, times.Length + 1);

                TPLDirection dir;

                // Only Forward traces forward; every other PathlineType value traces backward.
                if(orientation == model.PathlineType.Forward)
                {
                    dir = TPLDirection.pldForward;
                }
                else
                {
                    dir = TPLDirection.pldBackward;
                }

                Array output = pt.GetPathLines(ref pointsX, ref pointsY, ref t, dir);

                //one array for each particle
                for (Int32 auxIndex = output.GetLowerBound(0); auxIndex <= output.GetUpperBound(0); auxIndex++)
                {
                    // Each pathline is a 2D array whose first dimension holds X, Y, Time and
                    // Length in four consecutive rows from its lower bound, and whose second
                    // dimension runs along the traced points.
                    Array pLine = (Array)output.GetValue(auxIndex);

                    bool isLast = false;
                    Int32 timeIndex = 0, jumpQuantity = 20;
                    // The row is sized by Util.EntireJumpIndex from the upper bound and a jump of
                    // 20; the loop below writes one entry per visited index, so that size has to
                    // match their count.
                    result[auxIndex - 1] = new model.PathlinesCoordinates[Util.EntireJumpIndex(pLine.GetUpperBound(1), jumpQuantity)];
                    
                    int count = 0;
                    for (Int32 i = pLine.GetLowerBound(1); i <= pLine.GetUpperBound(1); i+=jumpQuantity)
                    {
                        // When the next step of 20 would overshoot the last point, the step is cut
                        // once so the final point is still sampled; with bounds 1 to 45 the loop
                        // visits 1, 21, 41 and then 45, and isLast keeps the step from being cut
                        // again.
                        if (i + jumpQuantity > pLine.GetUpperBound(1) && i < pLine.GetUpperBound(1) && !isLast)
                        {
                            jumpQuantity = pLine.GetUpperBound(1) - i;
                            isLast = true;
                        }

                        Int32[] pLineIndex = { pLine.GetLowerBound(0), i };

                        result[auxIndex - 1][count].X = (double)(pLine.GetValue(pLineIndex));
                        pLineIndex[0] = pLineIndex[0] + 1;
                        result[auxIndex - 1][count].Y = (double)(pLine.GetValue(pLineIndex));
                        pLineIndex[0] = pLineIndex[0] + 1;
                        result[auxIndex - 1][count].Time = (double)(pLine.GetValue(pLineIndex));
                        pLineIndex[0] = pLineIndex[0] + 1;
                        result[auxIndex - 1][count].Length = (double)(pLine.GetValue(pLineIndex));

                        // The first sampled point is never a marker, since no earlier point exists
                        // to bracket a time.
                        if(i > pLine.GetLowerBound(1) && timeIndex < times.Length)
                        {
                            // A requested time marks the current point when it lies in [previous
                            // Time, current Time), or when it equals the last sample's Time
                            // exactly; with times {10}, a previous Time 8 and a current Time 12,
                            // the point is marked, its Time becomes 10 and X, Y and Length move
                            // back to where the particle was at 10, halfway from the previous
                            // sample; the last point keeps its place, as the path line's end.
                            if (((times[timeIndex] >= result[auxIndex - 1][count - 1].Time) && (times[timeIndex] < result[auxIndex - 1][count].Time))
                                || ((count == result[auxIndex - 1].Length - 1) && (times[timeIndex] == result[auxIndex - 1][count].Time)))
                            {
                                model.PathlinesCoordinates previous = result[auxIndex - 1][count - 1];
                                double share = (times[timeIndex] - previous.Time) / (result[auxIndex - 1][count].Time - previous.Time);
                                if (share < 1 && count < result[auxIndex - 1].Length - 1)
                                {
                                    result[auxIndex - 1][count].X = previous.X + share * (result[auxIndex - 1][count].X - previous.X);
                                    result[auxIndex - 1][count].Y = previous.Y + share * (result[auxIndex - 1][count].Y - previous.Y);
                                    result[auxIndex - 1][count].Length = previous.Length + share * (result[auxIndex - 1][count].Length - previous.Length);
                                }
                                result[auxIndex - 1][count].isTimeMarker = true;
                                result[auxIndex - 1][count].Time = times[timeIndex];
                                // Requested times are consumed in array order, at most one per
                                // sampled point, so a time is checked only after all earlier ones
                                // have matched.
                                timeIndex++;
                            }
                            else
                            {
                                result[auxIndex - 1][count].isTimeMarker = false;
                            }
                        }
                        else
                        {
                            result[auxIndex - 1][count].isTimeMarker = false;
                        }

                        count++;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new PostProcessingException(PostProcessingException.PostProcessingErrorCode.PLine_Calc, ex);
            }
        }

        #endregion Methods
    }
}
