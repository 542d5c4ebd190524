namespace IXREVAN.Utils.Data
{
    /// <summary>
    /// A percentage together with a flag telling whether it is only an estimate.
    /// </summary>
    public class PercentageValue
    {
        public readonly double Value;
        public readonly bool IsApproximate;

        public PercentageValue(double val, bool isApproximate)
        {
            Value = val;
            IsApproximate = isApproximate;
        }
    }
}
