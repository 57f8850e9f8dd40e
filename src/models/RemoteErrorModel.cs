using System;

namespace DaldaNex.models
{
    /// <summary>
    /// Error answer of the order server: an ERROR code and its ERROR_MSG text.
    /// </summary>
    class RemoteErrorModel
    {
        public String ERROR { get; set; }
        public String ERROR_MSG { get; set; }
    }
}
