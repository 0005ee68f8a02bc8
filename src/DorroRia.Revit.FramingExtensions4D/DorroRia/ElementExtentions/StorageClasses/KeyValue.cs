namespace DorroRia.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A key and its value as stored on an element.
    /// </summary>
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
