/*
 * An immutable telemetry event. The constructor is private, so the static Create is the only way
 * to build one, and the get-only properties cannot change after that.
 */
namespace DataAnalytics
{
    /// <summary>
    /// A telemetry event: its name, category and value.
    /// </summary>
    public class TelemetryEvent
    {
        public string Name { get; }
        public string Category { get; }
        public int Value { get; }

        private TelemetryEvent(string name, string category, int value)
        {
            Name = name;
            Category = category;
            Value = value;
        }

        public static TelemetryEvent Create(string name, string category, int value) => new TelemetryEvent(name, category, value);
    }
}
