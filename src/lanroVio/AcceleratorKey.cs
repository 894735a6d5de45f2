using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// A key combination as a key of Parametry.accelHash. It equals another AcceleratorKey and a
    /// plain Keys value of the same combination and hashes as that Keys value, so the screens find
    /// the entry with either: ContainsKey(new AcceleratorKey(e.KeyData)) and accelHash[e.KeyData].
    /// </summary>
    public class AcceleratorKey
    {
        private readonly Keys _key;

        public AcceleratorKey(Keys key)
        {
            _key = key;
        }

        public Keys Key
        {
            get { return _key; }
        }

        public override bool Equals(object obj)
        {
            if (obj is AcceleratorKey other) return other._key == _key;
            if (obj is Keys keys) return keys == _key;
            return false;
        }

        public override int GetHashCode()
        {
            return _key.GetHashCode();
        }
    }
}
