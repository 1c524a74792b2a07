namespace ValdaLor.Classes
{
    // A card reader model that a POS device can be (Pos.PosDeviceList).
    public class PosDevice
    {
        public int ID { get; set; }
        public string Name { get; set; }

        public PosDevice(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
