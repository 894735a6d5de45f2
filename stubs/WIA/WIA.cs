// Stand-in for Windows Image Acquisition (scanner devices): no device can be reached here, so the
// device manager lists none; the rest holds the members that WIAScanLib.F_ScanImage calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace WIA
{
    public enum WiaDeviceType { UnspecifiedDeviceType, ScannerDeviceType }

    public static class FormatID { public const string wiaFormatPNG = "PNG"; }

    public class Property
    {
        public Property(string propertyID, string name, object value) { PropertyID = propertyID; Name = name; Value = value; }
        public string PropertyID { get; }
        public string Name { get; }
        public object Value { get; set; }
    }

    /// <summary>Properties found by number (as a string or int) or by name.</summary>
    public class Properties : List<Property>
    {
        public Property this[object id] => this.First(p => p.PropertyID == Convert.ToString(id) || p.Name == Convert.ToString(id));
    }

    public interface IItem { Properties Properties { get; } }

    public class Item : IItem { public Properties Properties { get; } = new Properties(); }

    /// <summary>The items of a device, numbered from 1.</summary>
    public class Items : List<Item> { public new Item this[int index] => base[index - 1]; }

    public class Device { public Items Items { get; } = new Items(); }

    public class DeviceInfo
    {
        public string DeviceID { get; set; } = "";
        public WiaDeviceType Type { get; set; }
        public Properties Properties { get; } = new Properties();
        public Device Connect() => throw new InvalidOperationException("Brak połączenia z urządzeniem " + DeviceID);
    }

    public class DeviceManager { public List<DeviceInfo> DeviceInfos { get; } = new List<DeviceInfo>(); }

    public class ImageFile
    {
        public byte[] Data { get; set; } = new byte[0];
        public void SaveFile(string fileName) => System.IO.File.WriteAllBytes(fileName, Data);
    }

    public class CommonDialog
    {
        /// <summary>Without a device nothing is transferred: null, as when the user cancels.</summary>
        public object ShowTransfer(IItem item, string formatID, bool cancelError) => null;
    }
}
