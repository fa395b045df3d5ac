using System.Numerics;

namespace MELVIFEN
{
    public readonly struct SimulationMatrix<X>
        where X : IBinaryFloatingPointIeee754<X>
    {
        /// <summary>
        /// Rows may be jagged, because CholeskyLDL reads only entries at or below the diagonal.
        /// </summary>
        readonly Simulation<X>[][] M;

        public SimulationMatrix(Simulation<X>[][] matrix) => M = matrix;

        public int RowCount => M.Length;

        public Simulation<X>[] this[int index] => M[index];
        /// <summary>
        /// Factors M as L·D·Lᵀ one row at a time, since each row of L depends only on earlier rows.
        /// Example: rows [4] and [2, 3] give D = [4, 2] and L[1][0] = 0.5.
        /// </summary>
        public (SimulationMatrix<X> L, Simulation<X>[] D) CholeskyLDL()
        {
            var nRows = M.Length;
            Simulation<X>[][] A = new Simulation<X>[nRows][];
            Simulation<X>[] D = new Simulation<X>[nRows];

            for (int r = 0; r < nRows; r++)
            {
                A[r] = new Simulation<X>[r + 1];
                D[r] = M[r][r];

                for (int c = 0; c < r; c++)
                {
                    var ldot = M[r][c];

                    // Removes the share of earlier columns, leaving the entry of L before it is
                    // scaled by the pivot.
                    for (int k = 0; k < c; k++)
                        ldot -= A[r][k] * A[c][k] * D[k];

                    A[r][c] = ldot / D[c];

                    // Row r's pivot shrinks as each of its columns is finished.
                    D[r] -= A[r][c].Sqr() * D[c];
                }

                A[r][r] = Simulation<X>.One;
            }

            return (new SimulationMatrix<X>(A), D);
        }
    }
}
