/*
 * Holds key-to-path pairs that XmlSerializer reads from a FilePaths root with repeated FilePath
 * elements; GetPath looks a path up by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.ScreenSettingDomainExtender.Model
{
    [XmlRoot("FilePaths")]
    public class FilePaths
    {
        private List<FilePath> _filePathCollection;
        [XmlElement(Type = typeof(FilePath), ElementName = "FilePath")]
        public List<FilePath> FilePathCollection
        {
            get { return _filePathCollection; }
            set { _filePathCollection = value; }
        }

        public String GetPath(string key)
        {
            // Returns the Value of the first exact Key match, so later duplicates are ignored and
            // an unknown key yields null.
            return _filePathCollection.Where(c => c.Key == key).Select(s => s.Value).FirstOrDefault();
        }
    }

    public class FilePath
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
