using System;

namespace DXApplication1.Common
{
    /// <summary>
    /// Carries one reading of the scale to the DataReceived handlers.
    /// </summary>
    public class EventHandle : EventArgs
    {
        public decimal Data { get; set; }
    }
}
