using System;

namespace BatchEdit.Areas.HelpPage
{
    /// <summary>
    /// Describes a type model.
    /// </summary>
    public abstract class ModelDescription
    {
        /// <summary>
        /// These settable properties are shared by every derived description and stay null until
        /// assigned.
        /// </summary>
        public string Documentation { get; set; }

        public Type ModelType { get; set; }

        public string Name { get; set; }
    }
}
