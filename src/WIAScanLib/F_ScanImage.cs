/*
 * Shows a dialog that lists the WIA scanners, scans pages one at a time into PNG files in the temp
 * folder, and shows each page as a thumbnail in flpImageList. Each thumbnail's Tag holds the path
 * of its file. The constructor fills the scanner list and restores the saved scanner and colour
 * mode from FormSettingStore, and changing either combo box saves the new choice back. A caller
 * reads the paths with ImageList after an OK result and can delete the files with
 * RemoveImageFiles. Cancel deletes the files itself.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WIA;
using lanroVio;
using System.Management;
using PdfiumViewer;

namespace WIAScanLib
{
	public partial class F_ScanImage : Form
	{
		/// <summary>
		/// These property IDs are used as string keys into a WIA item's Properties collection
		/// through SetWIAProperty.
		/// </summary>
		private string WIA_SCAN_COLOR_MODE = "6146";
		private string WIA_HORIZONTAL_SCAN_RESOLUTION_DPI = "6147";
		private string WIA_VERTICAL_SCAN_RESOLUTION_DPI = "6148";
		private string WIA_HORIZONTAL_SCAN_START_PIXEL = "6149";
		private string WIA_VERTICAL_SCAN_START_PIXEL = "6150";
		private string WIA_HORIZONTAL_SCAN_SIZE_PIXELS = "6151";
		private string WIA_VERTICAL_SCAN_SIZE_PIXELS = "6152";
		private string WIA_SCAN_BRIGHTNESS_PERCENTS = "6154";
		private string WIA_SCAN_CONTRAST_PERCENTS = "6155";

		private FormSettingStore frmSetting;
		/// <summary>
		/// This is the thumbnail clicked last, and it is also the only one with a FixedSingle
		/// border. btnRemoveImg_Click finds it by that border.
		/// </summary>
		private PictureBox _selectedImg = null; 
		private List<string> imgList = new List<string>();

		public F_ScanImage()
		{
			InitializeComponent();
			int index = 1; 

      frmSetting = new FormSettingStore(Name);
			List<ScannerInfo> items = GetDevices();
			for (int i = 0; i < items.Count; i++)
				this.cbScanner.Items.Add(items[i]);

			if (cbScanner.Items.Count == 0)
				btnScanIt.Enabled = false;
			else
			{
				btnScanIt.Enabled = true;
				// The saved scanner is matched by display name with FindString, which matches the
				// start of an item's text. If the name is missing or not found, the first scanner
				// is chosen.
				string savedScanner = frmSetting.GetSettingValue(this,"Scanner","");
				if (savedScanner == String.Empty)
					cbScanner.SelectedIndex = 0;
				else
				{
					index = cbScanner.FindString(savedScanner);
					if (index >= 0)
						cbScanner.SelectedIndex = index;
					else
						cbScanner.SelectedIndex = 0;
				}
			}
			index = 1;
			// The default "1" selects "kolor". Text that is not a number makes TryParse set index
			// to 0, which selects "czarno-biały".
			int.TryParse(frmSetting.GetSettingValue(this, "ScanMode", "1"), out index);
			cmbColorMode.SelectedIndex = index;
			// The height fits the 149-pixel-high thumbnails plus the horizontal scrollbar, since
			// WrapContents is false and the thumbnails form a single row.
			flpImageList.Height = 160 + SystemInformation.HorizontalScrollBarHeight;
			btnRemoveImg.Enabled = false;
			// Exit stays disabled until ScanDoc adds the first page.
			btnExit.Enabled = false;
		}

		/// <summary>
		/// Only thumbnails whose file still exists are returned. The same list object is cleared
		/// and refilled on each call, so a list returned earlier changes too.
		/// </summary>
		public List<string> ImageList()
		{
			imgList.Clear();
			foreach (Control item in this.flpImageList.Controls)
			{
			  if (item is PictureBox && File.Exists((string)item.Tag))
					imgList.Add((string)item.Tag);
			}
			return imgList;
		}

		public void RemoveImageFiles()
		{
			// A file that fails to delete is skipped so the loop goes on, and afterwards every
			// thumbnail is removed.
			foreach (Control item in flpImageList.Controls)
			{
				if (item is PictureBox)
				{
					try
					{
						if (File.Exists((string)item.Tag))
							File.Delete((string)item.Tag);
					}
					catch {}
				}
			}
			flpImageList.Controls.Clear();
		}

		/// <summary>
		/// Each scanner device adds one entry for its property named "Name". The DeviceID is kept
		/// so ScanDoc can connect to the device again.
		/// </summary>
		private List<ScannerInfo> GetDevices()
		{
			List<ScannerInfo> items = new List<ScannerInfo>();
			DeviceManager deviceManager = new WIA.DeviceManager();
			foreach (WIA.DeviceInfo info in deviceManager.DeviceInfos)
			{
				if (info.Type == WiaDeviceType.ScannerDeviceType)
				{
					foreach (WIA.Property prop in info.Properties)
					{
						if (prop.Name == "Name")
						{
							items.Add(new ScannerInfo()
							{
								DeviceID = info.DeviceID,
								Name = prop.Value.ToString()
							});
						}
					}
				}
			}
			return items;
		}

		private void AdjustScannerSettings(WIA.IItem scannnerItem, int scanResolutionDPI, int scanStartLeftPixel, int scanStartTopPixel, int scanWidthPixels, int scanHeightPixels, int brightnessPercents, int contrastPercents, int colorMode)
		{
			SetWIAProperty(scannnerItem.Properties, WIA_HORIZONTAL_SCAN_RESOLUTION_DPI, scanResolutionDPI);
			SetWIAProperty(scannnerItem.Properties, WIA_VERTICAL_SCAN_RESOLUTION_DPI, scanResolutionDPI);
			SetWIAProperty(scannnerItem.Properties, WIA_HORIZONTAL_SCAN_START_PIXEL, scanStartLeftPixel);
			SetWIAProperty(scannnerItem.Properties, WIA_VERTICAL_SCAN_START_PIXEL, scanStartTopPixel);
			SetWIAProperty(scannnerItem.Properties, WIA_HORIZONTAL_SCAN_SIZE_PIXELS, scanWidthPixels);
			SetWIAProperty(scannnerItem.Properties, WIA_VERTICAL_SCAN_SIZE_PIXELS, scanHeightPixels);
			SetWIAProperty(scannnerItem.Properties, WIA_SCAN_BRIGHTNESS_PERCENTS, brightnessPercents);
			SetWIAProperty(scannnerItem.Properties, WIA_SCAN_CONTRAST_PERCENTS, contrastPercents);
			SetWIAProperty(scannnerItem.Properties, WIA_SCAN_COLOR_MODE, colorMode);
		}

		private static void SetWIAProperty(WIA.Properties properties, object propName, object propValue)
		{
			properties[propName].Value = propValue;
		}

		/// <summary>The transfer already asked for PNG, so the file is written as it came.</summary>
		private static void SaveImageToPNG(WIA.ImageFile imageFile, string fileName)
		{
			if (File.Exists(fileName))
				File.Delete(fileName);
			imageFile.SaveFile(fileName);
		}

		private void ScanDoc(string scannerId)
		{
			try
			{
				WIA.CommonDialog dialog = new WIA.CommonDialog();
				Device device = null;

				DeviceManager deviceManager = new WIA.DeviceManager();
				// The device is looked up again by ID on every scan. If it is no longer listed,
				// the method returns with no message.
				foreach (DeviceInfo info in deviceManager.DeviceInfos)
				{
					if (info.DeviceID == scannerId)
					{
						device = info.Connect();
						break;
					}
				}

				if (device != null)
				{
					// WIA item collections are indexed from 1, so this is the device's first item.
					WIA.Item item = device.Items[1];
					// Combo index 0 sends 4, and indexes 1 and 2 are sent unchanged as 1 and 2.
					SetWIAProperty(item.Properties, WIA_SCAN_COLOR_MODE, cmbColorMode.SelectedIndex == 0 ? 4 : cmbColorMode.SelectedIndex);
					//Transfer the image from the scanner device to the imageFile variable as a PNG
					object scanResult = dialog.ShowTransfer(item, WIA.FormatID.wiaFormatPNG, false);

					if (scanResult != null)
					{
						WIA.ImageFile imgFile = (WIA.ImageFile)scanResult;
						string imgName = String.Empty;
            string[] files = Directory.GetFiles(System.IO.Path.GetTempPath(),"*.png");
            try
            {
              // A GUID name gives each page its own file, so earlier pages are never overwritten.
              string uniqueName = Guid.NewGuid().ToString();

              imgName = System.IO.Path.GetTempPath() + "\\" + uniqueName +".png";
              SaveImageToPNG(imgFile, imgName);

              FileStream fs = new FileStream(imgName, FileMode.Open, FileAccess.Read);
              pictureBox.Image = Image.FromStream(fs);
              fs.Close();
						
              PictureBox pb = new PictureBox();
              pb.Size = new Size(105, 149);
              pb.SizeMode = PictureBoxSizeMode.StretchImage;
              // The large preview and the new thumbnail share the same Image object.
              pb.Image = pictureBox.Image;
              // ImageList, RemoveImageFiles and both remove and cancel handlers read the file path
              // from this Tag.
              pb.Tag = imgName;
              pb.Click += new EventHandler(img_click);
              flpImageList.Controls.Add(pb);
              lblLiczbaDok.Text = string.Format("{0} dokumentów", flpImageList.Controls.Count);
              // From here on, each click appends another page to the same set.
              btnScanIt.Text = "Następna strona";
              btnExit.Enabled = true;
            }
						catch (System.Exception ex)
						{
							MessageBox.Show(ex.Message, "(ScanDoc_1) Błąd skanowania", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "(ScanDoc_2) Błąd skanowania", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void img_click(object sender, EventArgs e)
		{
			// Clearing the previous border keeps at most one thumbnail selected.
			if (_selectedImg != null)
				_selectedImg.BorderStyle = BorderStyle.None;
			_selectedImg = (PictureBox)sender;
			_selectedImg.BorderStyle = BorderStyle.FixedSingle;
			btnRemoveImg.Enabled = true;
		}

		private void btnScanIt_Click(object sender, EventArgs e)
		{
			ScanDoc(((ScannerInfo)this.cbScanner.SelectedItem).DeviceID);
		}

		private void btnRemoveImg_Click(object sender, EventArgs e)
		{
		  if (MessageBox.Show("Czy usunąć wybrany dokument?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
		      DialogResult.No)
		    return; 
			foreach (Control item in flpImageList.Controls)
			{
				// The selected thumbnail is found by its FixedSingle border, set in img_click. Its
				// file is deleted, then the thumbnail is removed and the selection is cleared.
				if (item is PictureBox && ((PictureBox)item).BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
				{
					try
					{
						if (File.Exists((string)item.Tag))
							File.Delete((string)item.Tag);
					}
					catch {}
					flpImageList.Controls.Remove(item);
					_selectedImg = null;
					btnRemoveImg.Enabled = false;
				}
			}
			// Disabling Exit when no page remains keeps an OK result tied to at least one scanned
			// page.
			if (flpImageList.Controls.Count == 0)
				btnExit.Enabled = false;
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// OK means the caller can read the pages through ImageList.
			if (flpImageList.Controls.Count > 0)
				DialogResult = DialogResult.OK;
		  else
				DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The files are deleted but the thumbnails stay. The designer gives btnCancel
			// DialogResult.Cancel, so the dialog ends with Cancel.
			foreach (Control item in flpImageList.Controls)
			{
				if (item is PictureBox)
				{
					try
					{
						if (File.Exists((string)item.Tag))
							File.Delete((string)item.Tag);
					}
					catch {}
				}
			}
			Close();
		}

		private void cmbColorMode_SelectionChangeCommitted(object sender, EventArgs e)
		{
			frmSetting.SetSettingValue(this,"ScanMode", cmbColorMode.SelectedIndex.ToString());
		}

		private void cbScanner_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The display text is stored, and the constructor matches it back with FindString.
			frmSetting.SetSettingValue(this,"Scanner", cbScanner.Text);
		}

		private class ScannerInfo
		{
			public string DeviceID { get; set; }
			public string Name { get; set; }
			/// <summary>
			/// Returning the name makes the combo box show it, since ComboBox displays each item
			/// through ToString.
			/// </summary>
			public override string ToString()
			{
				return Name;
			}
		}
	}

}
