/*
 * Downloads dictionary XML files from a per-module web folder. GetFileList fetches the folder's
 * dir.xml, deserializes it into P88XMLFileDir and returns the file definitions that match a group,
 * an item and an optional version. GetXMLFile downloads one named file to a temporary path. Both
 * methods build URLs from _fullWebLink, which SetFullWebLink recomputes whenever the base link
 * changes. Neither method throws on errors; each first resets, then sets, GetFileListFailed and
 * GetErrorMessage, so callers must read those right after each call.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace TorsaTec
{
    public class P88XMLSlowniki
    {
        private string _P88BaseWebLink;
        private bool _error = false;
        private readonly string _moduleName = string.Empty;
        private string _groupName = string.Empty;
        private string _itemName = string.Empty;
        private string _itemVersion = string.Empty;
        private string _fullWebLink = string.Empty;
        private string _errorMessage = string.Empty;


        /// <summary>
        /// _moduleName is readonly, so after construction the download folder can change only
        /// through P88BaseWebLink.
        /// </summary>
        public P88XMLSlowniki(string moduleName)
        {
            _moduleName = moduleName;
            _P88BaseWebLink = "http://aktualizacja.example/Pliki/XMLSlowniki";
            SetFullWebLink();
        }

        public string P88BaseWebLink
        {
            get { return _P88BaseWebLink; }
            // Setting the base link also rebuilds _fullWebLink, which both download methods use.
            set { _P88BaseWebLink = value; SetFullWebLink(); }
        }

        public string P88FullWebLink
        {
            get { return _P88BaseWebLink + "/" + _moduleName + "/"; }
        }

        public bool GetFileListFailed
        {
            get { return _error; }
        }

        public string GetErrorMessage
        {
            get { return _errorMessage; }
        }

        public List<P88XMLDefinicjaPliku> GetFileList(string groupName, string itemName, string itemVersion)
        {
            _groupName = groupName;
            _itemName = itemName;
            _itemVersion = itemVersion;

            _error = false;
            _errorMessage = string.Empty;
            List<P88XMLDefinicjaPliku> flist = new List<P88XMLDefinicjaPliku>();
            // GetTempFileName creates an empty file, and DownloadFile then overwrites it.
            string dirFile = System.IO.Path.GetTempFileName();
            WebClient cli = new WebClient();
            try
            {
                cli.DownloadFile(_fullWebLink + "dir.xml", dirFile);
                if (File.Exists(dirFile))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(P88XMLFileDir));
                    StreamReader sr = new StreamReader(dirFile);
                    P88XMLFileDir fdir = (P88XMLFileDir)serializer.Deserialize(sr);
                    sr.Close();
                    for (int i = 0; i < fdir.DefinicjePlikow.Count; i++)
                    {
                        if (_groupName.Equals(fdir.DefinicjePlikow[i].NazwaGrupy, StringComparison.CurrentCultureIgnoreCase) &&
                            _itemName.Equals(fdir.DefinicjePlikow[i].NazwaElementu, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Group and item must both match, ignoring case. An empty version
                            // accepts every version, so "" returns both versions 1 and 2 of an
                            // item, while "1" returns only version 1.
                            if (_itemVersion == string.Empty || _itemVersion.Equals(fdir.DefinicjePlikow[i].Wersja, StringComparison.CurrentCultureIgnoreCase))
                                flist.Add(fdir.DefinicjePlikow[i]);
                        }
                    }
                    File.Delete(dirFile);
                }
            }
            catch (Exception ex)
            {
                _error = true;
                // When an inner exception exists, its message is appended on a new line.
                _errorMessage = ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty);
            }
            cli.Dispose();
            // On failure the returned list is empty, so callers must check GetFileListFailed to
            // tell an error apart from no matching files.
            return flist;
        }

        public string GetXMLFile(string fileName)
        {
            _error = false;
            _errorMessage = string.Empty;

            // The returned path has an XML extension and is returned even when the download fails,
            // so callers check GetFileListFailed before reading it.
            string dirFile = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), "XML");
            WebClient cli = new WebClient();
            try
            {
                // fileName is appended to the module folder URL, as with a NazwaPliku value taken
                // from GetFileList.
                Uri uri = new Uri(_fullWebLink + fileName);  
                cli.DownloadFile(uri, dirFile);
                if (!File.Exists(dirFile))
                {
                    _error = false;
                    _errorMessage = "Nie pobrano pliku";
                }
            }
            catch(Exception ex)
            {
                _error = true;
                _errorMessage = ex.Message;
            }
            cli.Dispose();
            return dirFile;
        }

        private void SetFullWebLink()
        {
            // A slash is added only when the base lacks one, so base B with module M gives B/M/,
            // and base B/ gives the same.
            _fullWebLink =
                (_P88BaseWebLink.EndsWith("/") ? _P88BaseWebLink : _P88BaseWebLink + "/") + _moduleName + "/";
        }






        /// <summary>
        /// Represents the root of dir.xml: a KodFormularza element with Wersja and KodSystemowy
        /// attributes, and a DefinicjePlikow list whose items are DefinicjaPliku elements.
        /// </summary>
        public class P88XMLFileDir
        {
            public P88XMLFileDir()
            {
                // These defaults mean a newly built object already has a header and an empty,
                // non-null list.
                _kodFormularza = new KodFormularza();
                listaDefinicji = new List<P88XMLDefinicjaPliku>();
            }

            [XmlElement(ElementName = "KodFormularza")]
            public KodFormularza kodFormularza { get { return _kodFormularza; } set { _kodFormularza = value; } }
            [XmlArrayItem("DefinicjaPliku")]
            public List<P88XMLDefinicjaPliku> DefinicjePlikow { get { return listaDefinicji; } set { listaDefinicji = value; } }

            private KodFormularza _kodFormularza;
            private List<P88XMLDefinicjaPliku> listaDefinicji;

            public class KodFormularza
            {
                public KodFormularza()
                {
                    wersja = "1-0";
                    kodSystemowy = "P88XML_FileDefDir";
                }

                [XmlAttribute]
                public string Wersja { get { return wersja; } set { wersja = value; } }
                [XmlAttribute]
                public string KodSystemowy { get { return kodSystemowy; } set { kodSystemowy = value; } }

                private string wersja;
                private string kodSystemowy;
            }


        }



        /// <summary>
        /// Holds one dir.xml entry. NazwaPliku is the name passed to GetXMLFile, and NazwaPrzyjazna
        /// is an optional display name.
        /// </summary>
        public class P88XMLDefinicjaPliku
        {
            public string NazwaGrupy { get; set; }
            public string NazwaElementu { get; set; }
            public string Wersja { get; set; }
            public string NazwaPliku { get; set; }
            public string NazwaPrzyjazna { get; set; }
        }





    }
}
