using System.Collections.Immutable;

namespace MELVIFEN
{
    /// <summary>
    /// A matrix (2d array)
    /// </summary>
    [Immutable]
    public sealed class ImmutableMatrix<T>
    {
        /// <summary>
        /// The matrix values
        /// </summary>
        public ImmutableArray<T> Values {get;}

        /// <summary>
        /// Number of rows in the matrix
        /// </summary>
        public int NbRows {get;}

        /// <summary>
        /// Number of columns in the matrix
        /// </summary>
        public int NbColumns {get;}

        /// <summary>
        /// Accessor
        /// </summary>
        /// <param name="i">Row index</param>
        /// <param name="j">Column index</param>
        public T this[int i, int j] => Values[i * NbColumns + j];

        /// <summary>
        /// Constructor
        /// </summary>
        public ImmutableMatrix(T[,] matrix)
        {
            NbRows = matrix.GetLength(0);
            NbColumns = matrix.GetLength(1);

            // Values are stored row by row, so element [i,j] lives at i * NbColumns + j; for a 3x4
            // matrix, [2,1] is at index 9.
            ImmutableArray<T>.Builder builder = ImmutableArray.CreateBuilder<T>(NbRows * NbColumns);

            // A matrix with zero rows or zero columns yields an empty Values array.
            for (int i = 0; i < NbRows; ++i)
            {
                for (int j = 0; j < NbColumns; ++j)
                    builder.Add(matrix[i,j]);
            }

            Values = builder.ToImmutable();
        }
    }
}
