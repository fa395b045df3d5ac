/*
 * Holds an asset smile with its volatility array and a second, settable array that starts as that
 * same array.
 */
namespace MELVIFEN
{
    [NotImmutable]
    public sealed class AugmentedSmile
    {
        public AssetSmile Smile { get; }
        public double[] Vols { get; }
        public double[] VolsInNextConvention { get; set; }
        public AugmentedSmile(AssetSmile smile, double[] vols)
        {
            Smile = smile;
            Vols = vols;
            // This is the same array reference as Vols, so element edits show in both until this
            // property is reassigned.
            VolsInNextConvention = vols;
        }
    }
}
