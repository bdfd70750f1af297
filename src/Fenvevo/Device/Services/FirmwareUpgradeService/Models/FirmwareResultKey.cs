namespace Fenvevo.Device.Services.FirmwareUpgradeService.Models
{
    /// <summary>
    /// A device's component in an upgrade: its address, the category and the category's index in
    /// the firmware. Keys with the same values are equal.
    /// </summary>
    public class FirmwareResultKey
    {
        public FirmwareResultKey(string address, string type, int index)
        {
            Address = address;
            Type = type;
            Index = index;
        }

        public string Address { get; private set; }

        public string Type { get; private set; }

        public int Index { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as FirmwareResultKey;
            return other != null && other.Address == Address && other.Type == Type && other.Index == Index;
        }

        public override int GetHashCode()
        {
            return ((Address ?? string.Empty) + "|" + Type + "|" + Index).GetHashCode();
        }
    }
}
