namespace DorroRia.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a settings tab.
    /// </summary>
    public class RuleParameterExtended
    {
        /// <summary>
        /// The parameter's value, of whatever type the parameter holds.
        /// </summary>
        public object ValueObject { get; set; }
    }
}
