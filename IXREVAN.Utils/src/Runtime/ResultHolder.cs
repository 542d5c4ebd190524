namespace IXREVAN.Utils.Runtime
{
    /// <summary>
    /// An object holder that references an result.
    /// </summary>
    public class ResultHolder
    {
        /// <summary>
        /// The result.
        /// </summary>
        public IResult Result { get; set; }
    }
}
