namespace BatchEdit.Areas.HelpPage
{
    /// <summary>
    /// Indicates whether the sample is used for request or response
    /// </summary>
    public enum SampleDirection
    {
        /// <summary>
        /// A sample is generated for exactly one of these two directions.
        /// </summary>
        Request,
        Response
    }
}
