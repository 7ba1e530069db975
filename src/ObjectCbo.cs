namespace TimeIsMoney
{
    /// <summary>
    /// A combo-box item: the record's name, shown as the item's text, and its ID.
    /// </summary>
    public class ObjectCbo
    {
        public string Name;
        public int Value;

        public override string ToString()
        {
            return Name;
        }
    }
}
