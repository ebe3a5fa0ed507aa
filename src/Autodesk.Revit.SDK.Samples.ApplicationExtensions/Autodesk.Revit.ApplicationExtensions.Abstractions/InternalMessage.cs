using System;

namespace Autodesk.Revit.ApplicationExtensions
{
    /// <summary>
    /// An abstract base class for internal messages.
    /// </summary>
    /// <remarks>Irrevocable APIs - this API cannot change once published.</remarks>
    public abstract class InternalMessage
    {
        /// <summary>
        /// The unique type id for the class instance.
        /// </summary>
        public Guid TypeId { get; protected set; }
    }
}
