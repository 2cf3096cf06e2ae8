namespace Dapper
{
    using System;

    /// <summary>
    /// Flags for favourable parameters if query is a non-buffered query
    /// </summary>
    /// <remarks>
    /// Pipelining may boost performance but if higher level stuff fails
    /// you will receive weird results. This is highly experimental right
    /// now. Don't use unless you're comfortable misusing it.
    /// </remarks>
    [Flags]
    public enum CommandFlags
    {
        /// <summary>
        /// Should be set if for non-buffered command.
        /// </summary>
        None = 0b0000000000,

        /// <summary>
        /// Buffered queries are stored in memory and so the command
        /// finishes execution first.
        /// </summary>
        Buffered = 0b0000000001,

        /// <summary>
        /// Not necessarily faster but very much prone to bugs
        /// </summary>
        Pipelined = 0b0000000010
    }
}
