/*
 * Implements the scan action: with Add rights it shows F_ScanImage and, after OK, adds the
 * returned image files as pages before calling RemoveImageFiles.
 */
using System;
using System.Windows.Forms;
using WIAScanLib;

namespace TorsaTec
{
    // Scanned pages (the scanner window).
    public partial class F_PodgladDok
    {
        partial void Skanuj()
        {
            if ((_Rights & OperRights.Add) == 0) return;
            using (F_ScanImage frm = new F_ScanImage())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                DodajPliki(frm.ImageList().ToArray());
                frm.RemoveImageFiles();
            }
        }
    }
}
