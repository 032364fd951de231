namespace CrtImplementationDetails
{
    /// <summary>
    /// Progress of one stage of the C++/CLI module start-up (vtables, native statics, per process,
    /// per application domain), kept so that a partial start-up is torn down in the right order.
    /// </summary>
    internal class Progress
    {
        internal enum State
        {
            Uninitialized,
            Started,
            Completed,
        }
    }
}
