using System;

namespace LorneRex.Database.EntityMain
{
    /// <summary>
    /// Marks a model with its schema version and the column prefix FSContext gives its table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FSAttribute : Attribute
    {
        public string Version { get; set; }
        public string Tag { get; set; }
    }
}
