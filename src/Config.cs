using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

#pragma warning disable 1591

namespace 
Polyglot
{
    /// <summary>
    /// Whole object graph is written by BinaryFormatter, so Phrases, Tags and every Phrase must
    /// stay serializable; renaming or removing a field breaks loading of existing data files.
    /// </summary>
    [Serializable()]
    public sealed 
    class Config
    {
        
        public Phrases Phrases = new Phrases();
        public Tags Tags = new Tags();

        public Config
            ()
        {
        }

        public static Config Instance = new Config();

        /// <summary>
        /// Relative name, resolved against the executable's folder in Load and Save, not the
        /// current directory.
        /// </summary>
        static string ConfigFilePath = "AccelerationatorVistaConfig.dat";

        public static void Load()
        {
            string _path = 
                Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ConfigFilePath);

            // A missing file leaves Instance as the empty Config created at type initialisation.
            if (File.Exists(_path))
            {
                // Any read or deserialisation failure is swallowed and Instance keeps its previous
                // value, so a corrupt file starts the program with an empty collection.
                try
                {
                    using 
                    (FileStream _fs = 
                        File.Open(_path, FileMode.Open))
                    {
                        _fs.Seek(0, SeekOrigin.Begin);

                        BinaryFormatter _bf =
                            new BinaryFormatter();

                        // Replaces the shared instance wholesale; references taken to the old
                        // Instance or its lists before Load no longer see the stored data.
                        Instance
                            = (Config)_bf.Deserialize(_fs);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// FileMode.Create truncates the file before serialising, so a failure part-way leaves a
        /// damaged file that Load will then silently ignore.
        /// </summary>
        public static void Save()
        {
            string _path =
                Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ConfigFilePath);

            try
            {
                using
                (FileStream _fs =
                    File.Open(_path, FileMode.Create))
                {
                    BinaryFormatter _bf =
                        new BinaryFormatter();

                    _bf.Serialize(_fs, Instance);
                }
            }
            catch
            {
            }
        }

        public static void ImportXml(string XmlPath)
        {
            // The current collection is discarded before parsing; if the XML is malformed or any
            // entry fails, Instance is left holding only the entries read so far.
            Instance = new Config();

            XmlDocument _dom = new XmlDocument();
            // With no resolver, DTDs and external entities in the imported file are not fetched.
            _dom.XmlResolver = null;
            _dom.Load(XmlPath);

            XmlNodeList _tags = _dom.
                SelectNodes
                ("/Polyglot/Tags/Tag");
            foreach (XmlElement _xml_tag 
                     in _tags)
            {
                string _tag = _xml_tag.
                    InnerText.Trim();

                // Whitespace-only tags are dropped, and surrounding whitespace is trimmed;
                // per-phrase tags below are neither trimmed nor filtered.
                if (_tag.Length != 0)
                {
                    Instance.Tags.Add
                        (_tag);
                }
            }

            XmlNodeList _utf_phrases = _dom.
                SelectNodes
                ("/Polyglot/Phrases/Phrase");
            foreach (XmlElement _utf_phrase 
                     in _utf_phrases)
            {
                // Word is required: a Phrase without a Word element throws on the InnerText access
                // below.
                XmlElement _utf_word =
                    (XmlElement)_utf_phrase.
                    SelectSingleNode
                    ("Word");

                XmlElement _utf_translation =
                    (XmlElement)_utf_phrase.
                    SelectSingleNode
                    ("Translation");

                // Translation is optional and defaults to empty text.
                string _translation = string.Empty;

                if (_utf_translation != null)
                {
                    _translation =
                        _utf_translation.InnerText;
                }

                Phrase _phrase =
                    new Phrase();

                _phrase.Word = _utf_word.
                    InnerText;

                _phrase.Translation = 
                    _translation;

                // UUID and ModificationDate attributes are required; a missing or malformed value
                // throws from the Guid constructor or DateTime.Parse.
                _phrase.UUID = new Guid
                    (_utf_phrase.GetAttribute("UUID"));

                // Parsed with the current culture, matching ExportXml's culture-dependent
                // ToString, so files only round-trip between machines with compatible date
                // formats.
                _phrase.ModificationDate = DateTime.Parse
                    (_utf_phrase.GetAttribute("ModificationDate"));

                // Only the exact lowercase "true" counts; anything else, including a missing
                // attribute, means false.
                _phrase.Print = _utf_phrase.GetAttribute
                    ("Print") == "true";

                _phrase.Learn = _utf_phrase.GetAttribute
                    ("Learn") == "true";

                XmlNode _utf_transcription1 =
                    _utf_phrase.SelectSingleNode
                    ("Transcription1");

                if (_utf_transcription1 != null)
                {
                    string _buffer =
                        _utf_transcription1.InnerText;

                    byte[] _data =
                        Convert.FromBase64String(_buffer);

                    using (MemoryStream _ms =
                        new MemoryStream())
                    {
                        // The stream is not rewound after writing; Image.FromStream is relied on
                        // to read the data from position zero regardless.
                        _ms.Write(_data, 0, _data.Length);
                        using (Image _image =
                            Image.FromStream(_ms))
                        {
                            // Copying into a new Bitmap detaches the picture from the
                            // MemoryStream, which must stay open for the lifetime of an Image
                            // loaded from it.
                            _phrase.Transcription1 = new Bitmap(_image);
                        }
                    }
                }

                XmlElement _utf_transcription2 =
                    (XmlElement)_utf_phrase.
                    SelectSingleNode
                    ("Transcription2");

                if (_utf_transcription2 != null)
                {
                    string _buffer =
                        _utf_transcription2.InnerText;

                    byte[] _data =
                        Convert.FromBase64String(_buffer);

                    using (MemoryStream _ms =
                        new MemoryStream())
                    {
                        _ms.Write(_data, 0, _data.Length);
                        using (Image _image =
                            Image.FromStream(_ms))
                        {
                            _phrase.Transcription2 = new Bitmap(_image);
                        }
                    }
                }

                XmlElement _utf_transcription3 =
                    (XmlElement)_utf_phrase.
                    SelectSingleNode
                    ("Transcription3");

                if (_utf_transcription3 != null)
                {
                    string _buffer =
                        _utf_transcription3.InnerText;

                    byte[] _data =
                        Convert.FromBase64String(_buffer);

                    using (MemoryStream _ms =
                        new MemoryStream())
                    {
                        _ms.Write(_data, 0, _data.Length);
                        using (Image _image =
                            Image.FromStream(_ms))
                        {
                            _phrase.Transcription3 = new Bitmap(_image);
                        }
                    }
                }

                XmlElement _utf_tags =
                    (XmlElement)_utf_phrase.
                    SelectSingleNode
                    ("Tags");

                // Загружаем все привязанные к данной
                // словесной единице теги.
                // Загружаем при условии, что теги
                // действительно имеются.

                if (_utf_tags != null)
                {
                    // Each child node is cast to XmlElement, so text or comment nodes between Tag
                    // elements throw.
                    foreach (XmlElement _utf_tag in _utf_tags.ChildNodes)
                    {
                        string _tag = _utf_tag.InnerText;
                        _phrase.Tags.Add(_tag);
                    }
                }

                Instance.Phrases.Add(_phrase);
            }
        }

        /// <summary>
        /// Element names and attribute values written here are exactly what ImportXml reads back;
        /// keep both in step.
        /// </summary>
        public static void ExportXml(string XmlPath)
        {
            XmlWriterSettings _settings =
                new XmlWriterSettings();
            _settings.Indent = true;

            // The writer is not in a using block; an exception part-way leaves the file open and
            // half-written.
            XmlWriter _dom = XmlWriter.Create
                (XmlPath, _settings);

            _dom.WriteStartDocument();

            _dom.WriteStartElement("Polyglot", "");

            _dom.WriteStartAttribute("Version");
            _dom.WriteString("3.2.0.0");
            _dom.WriteEndAttribute();

            _dom.WriteStartElement("Tags");

            foreach (string _tag 
                     in Instance.Tags)
            {
                _dom.WriteStartElement("Tag");
                _dom.WriteCData(_tag);
                _dom.WriteEndElement();
            }

            _dom.WriteEndElement(); // Tags

            _dom.WriteStartElement("Phrases");
            {
                // Counter is incremented but never read.
                int _i = 0;
                foreach (Phrase _phrase 
                    in Instance.Phrases)
                {
                    _i++;

                    _dom.WriteStartElement("Phrase");

                    _dom.WriteStartAttribute("UUID");
                    _dom.WriteString(_phrase.UUID.ToString());
                    _dom.WriteEndAttribute();

                    _dom.WriteStartAttribute("ModificationDate");
                    // Written with the current culture's default format; see the matching
                    // DateTime.Parse in ImportXml.
                    _dom.WriteString(_phrase.ModificationDate.ToString());
                    _dom.WriteEndAttribute();

                    _dom.WriteStartAttribute("Print");
                    _dom.WriteString
                        (_phrase.Print 
                            ? "true" 
                            : "false");
                    _dom.WriteEndAttribute();

                    _dom.WriteStartAttribute("Learn");
                    _dom.WriteString
                        (_phrase.Learn 
                            ? "true" 
                            : "false");
                    _dom.WriteEndAttribute();
                    
                    _dom.WriteStartElement("Word");
                    _dom.WriteCData(_phrase.Word);
                    _dom.WriteEndElement();

                    if (_phrase.Transcription1 != null)
                    {
                        _dom.WriteStartElement("Transcription1");
                        
                        using (MemoryStream _ms =
                            new MemoryStream())
                        {
                            // Pictures are always re-encoded as PNG, whatever format they were
                            // loaded from.
                            _phrase.Transcription1.Save
                                (_ms, ImageFormat.Png);

                            byte[] _data =
                                _ms.ToArray();

                            _dom.WriteBase64
                                (_data, 0, _data.Length);
                        }

                        _dom.WriteEndElement();
                    }

                    if (_phrase.Transcription2 != null)
                    {
                        _dom.WriteStartElement("Transcription2");

                        using (MemoryStream _ms =
                            new MemoryStream())
                        {
                            _phrase.Transcription2.Save
                                (_ms, ImageFormat.Png);

                            byte[] _data =
                                _ms.ToArray();

                            _dom.WriteBase64
                                (_data, 0, _data.Length);
                        }

                        _dom.WriteEndElement();
                    }

                    if (_phrase.Transcription3 != null)
                    {
                        _dom.WriteStartElement("Transcription3");

                        using (MemoryStream _ms =
                            new MemoryStream())
                        {
                            _phrase.Transcription3.Save
                                (_ms, ImageFormat.Png);

                            byte[] _data =
                                _ms.ToArray();

                            _dom.WriteBase64
                                (_data, 0, _data.Length);
                        }

                        _dom.WriteEndElement();
                    }

                    // Translation is always written, even when empty, while transcriptions are
                    // omitted when null.
                    _dom.WriteStartElement("Translation");
                    _dom.WriteCData(_phrase.Translation);
                    _dom.WriteEndElement();

                    _dom.WriteStartElement("Tags");
                    {
                        foreach (string _tag 
                            in _phrase.Tags)
                        {
                            _dom.WriteStartElement("Tag");
                            _dom.WriteCData(_tag);
                            _dom.WriteEndElement();
                        }
                    }
                    _dom.WriteEndElement(); // Tags.

                    _dom.WriteEndElement(); // Phrase.
                }
            }
            _dom.WriteEndElement(); // Phrases.

            _dom.WriteEndDocument();
            _dom.Flush();
            _dom.Close();
        }
    }
}
