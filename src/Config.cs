/*
 * Keeps the program's whole data set, a phrase list and a tag list, in the static Instance, stores
 * it as a binary-serialised file next to the executable, and converts it to and from an XML
 * interchange file. Load replaces Instance from the data file when one exists, and Save writes
 * Instance back through a temporary file. ImportXml builds a separate Config from an XML document
 * and swaps it in, while ExportXml writes Instance in the same element layout that ImportXml
 * reads. Load and ImportXml assign a new object to Instance, so code holding a reference to the
 * earlier Instance keeps the earlier data.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Globalization;

#pragma warning disable 1591

namespace 
Polyglot
{
    /// <summary>
    /// BinaryFormatter needs this attribute on Config and on every type reachable from its fields;
    /// Phrase carries the same attribute.
    /// </summary>
    [Serializable()]
    public sealed 
    class Config
    {
        
        /// <summary>
        /// Both collections start empty, so a new Config, as used on first run and at the start of
        /// ImportXml, holds no phrases and no tags.
        /// </summary>
        public Phrases Phrases = new Phrases();
        public Tags Tags = new Tags();

        public Config
            ()
        {
        }

        /// <summary>
        /// A plain static field, not readonly: Load and ImportXml replace the object wholesale
        /// rather than editing it.
        /// </summary>
        public static Config Instance = new Config();

        /// <summary>
        /// A bare file name, combined in Load and Save with the executable's directory, so the file
        /// location does not depend on the working directory.
        /// </summary>
        static string ConfigFilePath = "AccelerationatorVistaConfig.dat";

        public static void Load()
        {
            string _path = 
                Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ConfigFilePath);

            // With no data file, Instance is left as it is, which on first run is the empty Config
            // created by the static initialiser.
            if (File.Exists(_path))
            {
                // A read or deserialisation failure reaches the caller and Instance keeps its
                // previous value, so the program does not go on to save over an unreadable file.
                using 
                (FileStream _fs = 
                    File.Open(_path, FileMode.Open, FileAccess.Read))
                {
                    _fs.Seek(0, SeekOrigin.Begin);

                    BinaryFormatter _bf =
                        new BinaryFormatter();

                    // The cast throws InvalidCastException if the file's root object is not a
                    // Config.
                    Instance
                        = (Config)_bf.Deserialize(_fs);
                }
            }
        }

        /// <summary>
        /// Serialises into a temporary file that replaces the data file only once it is complete,
        /// so a failure part-way leaves the previous file whole; the failure is shown to the user.
        /// </summary>
        public static void Save()
        {
            string _path =
                Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ConfigFilePath);
            // The temporary file sits next to the data file, so both are on one volume as
            // File.Replace requires.
            string _temp = _path + ".tmp";

            // Exceptions are shown to the user and not rethrown, so a caller of Save cannot tell
            // whether it succeeded.
            try
            {
                using
                (FileStream _fs =
                    File.Open(_temp, FileMode.Create))
                {
                    BinaryFormatter _bf =
                        new BinaryFormatter();

                    _bf.Serialize(_fs, Instance);
                }

                if (File.Exists(_path))
                {
                    // The null backup name means no copy of the previous data file is kept.
                    File.Replace(_temp, _path, null);
                }
                else
                {
                    // On the first save there is nothing to replace, so the temporary file is just
                    // renamed.
                    File.Move(_temp, _path);
                }
            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message, AppInfo.GetProductName(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public static void ImportXml(string XmlPath)
        {
            // The file is read into a new collection that replaces Instance only once every entry
            // has been read; a malformed file or entry leaves the current collection as it was.
            Config _imported = new Config();

            XmlDocument _dom = new XmlDocument();
            // Without a resolver the parser does not fetch external DTDs or entities referenced by
            // the document.
            _dom.XmlResolver = null;
            _dom.Load(XmlPath);

            // Absolute paths: the root element must be named Polyglot, and a missing Tags or
            // Phrases section yields an empty list, so nothing is imported for it.
            XmlNodeList _tags = _dom.
                SelectNodes
                ("/Polyglot/Tags/Tag");
            foreach (XmlElement _xml_tag 
                     in _tags)
            {
                // Global tags are trimmed and blank ones are skipped.
                string _tag = _xml_tag.
                    InnerText.Trim();

                if (_tag.Length != 0)
                {
                    _imported.Tags.Add
                        (_tag);
                }
            }

            XmlNodeList _xml_phrases = _dom.
                SelectNodes
                ("/Polyglot/Phrases/Phrase");
            foreach (XmlElement _xml_phrase 
                     in _xml_phrases)
            {
                XmlElement _xml_word =
                    (XmlElement)_xml_phrase.
                    SelectSingleNode
                    ("Word");

                XmlElement _xml_translation =
                    (XmlElement)_xml_phrase.
                    SelectSingleNode
                    ("Translation");

                // Translation is optional; without the element the phrase gets an empty string,
                // the same as Phrase's own default.
                string _translation = string.Empty;

                if (_xml_translation != null)
                {
                    _translation =
                        _xml_translation.InnerText;
                }

                Phrase _phrase =
                    new Phrase();

                _phrase.Word = _xml_word.
                    InnerText;

                _phrase.Translation = 
                    _translation;

                // GetAttribute returns an empty string for a missing attribute, so an absent or
                // malformed UUID makes the Guid constructor throw and ends the whole import.
                _phrase.UUID = new Guid
                    (_xml_phrase.GetAttribute("UUID"));

                // ExportXml writes the culture-independent round-trip format; files written
                // before that hold the current culture's format and are parsed with it.
                string _date = _xml_phrase.GetAttribute("ModificationDate");
                DateTime _modified;
                // RoundtripKind keeps the DateTimeKind recorded in the round-trip string, so a UTC
                // value stays UTC and a local one stays local.
                if (!DateTime.TryParseExact(_date, "o", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out _modified))
                {
                    // If neither format matches, DateTime.Parse throws and the import stops.
                    _modified = DateTime.Parse(_date);
                }
                _phrase.ModificationDate = _modified;

                // Only the exact lowercase text "true" sets the flag; "True" or a missing
                // attribute gives false, unlike Phrase's default of true.
                _phrase.Print = _xml_phrase.GetAttribute
                    ("Print") == "true";

                _phrase.Learn = _xml_phrase.GetAttribute
                    ("Learn") == "true";

                XmlNode _xml_transcription1 =
                    _xml_phrase.SelectSingleNode
                    ("Transcription1");

                if (_xml_transcription1 != null)
                {
                    string _buffer =
                        _xml_transcription1.InnerText;

                    // Invalid Base64 text throws FormatException and ends the import.
                    byte[] _data =
                        Convert.FromBase64String(_buffer);

                    using (MemoryStream _ms =
                        new MemoryStream())
                    {
                        _ms.Write(_data, 0, _data.Length);
                        using (Image _image =
                            Image.FromStream(_ms))
                        {
                            // The new Bitmap copies the pixels, because an image loaded from a
                            // stream needs that stream open for its lifetime and both are disposed
                            // here.
                            _phrase.Transcription1 = new Bitmap(_image);
                        }
                    }
                }

                // Same decoding as Transcription1; a missing element leaves the field null.
                XmlElement _xml_transcription2 =
                    (XmlElement)_xml_phrase.
                    SelectSingleNode
                    ("Transcription2");

                if (_xml_transcription2 != null)
                {
                    string _buffer =
                        _xml_transcription2.InnerText;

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

                // Same decoding as Transcription1; a missing element leaves the field null.
                XmlElement _xml_transcription3 =
                    (XmlElement)_xml_phrase.
                    SelectSingleNode
                    ("Transcription3");

                if (_xml_transcription3 != null)
                {
                    string _buffer =
                        _xml_transcription3.InnerText;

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

                XmlElement _xml_tags =
                    (XmlElement)_xml_phrase.
                    SelectSingleNode
                    ("Tags");

                // Загружаем все привязанные к данной
                // словесной единице теги.
                // Загружаем при условии, что теги
                // действительно имеются.

                if (_xml_tags != null)
                {
                    // Unlike the global list, a phrase's tags are neither trimmed nor skipped when
                    // blank, and they are not checked against the global list.
                    foreach (XmlElement _xml_tag in _xml_tags.ChildNodes)
                    {
                        string _tag = _xml_tag.InnerText;
                        _phrase.Tags.Add(_tag);
                    }
                }

                // Phrases keep the order in which they appear in the document.
                _imported.Phrases.Add(_phrase);
            }

            // This single assignment is the only point where the imported data becomes visible.
            Instance = _imported;
        }

        public static void ExportXml(string XmlPath)
        {
            XmlWriterSettings _settings =
                new XmlWriterSettings();
            // Indenting only affects layout; CDATA text is written as it is.
            _settings.Indent = true;

            // The using block closes the file even when an exception stops the export part-way.
            using (XmlWriter _writer = XmlWriter.Create
                (XmlPath, _settings))
            {
                _writer.WriteStartDocument();

                _writer.WriteStartElement("Polyglot", "");

                _writer.WriteStartAttribute("Version");
                // The version attribute is a fixed string that ImportXml does not read.
                _writer.WriteString("3.2.0.0");
                _writer.WriteEndAttribute();

                _writer.WriteStartElement("Tags");

                foreach (string _tag 
                         in Instance.Tags)
                {
                    _writer.WriteStartElement("Tag");
                    // CDATA lets tag text contain characters such as < and & without escaping.
                    _writer.WriteCData(_tag);
                    _writer.WriteEndElement();
                }

                _writer.WriteEndElement(); // Tags

                _writer.WriteStartElement("Phrases");
                {
                    foreach (Phrase _phrase 
                        in Instance.Phrases)
                    {
                        _writer.WriteStartElement("Phrase");

                        _writer.WriteStartAttribute("UUID");
                        // Guid.ToString gives the hyphenated form that the Guid(string)
                        // constructor in ImportXml accepts.
                        _writer.WriteString(_phrase.UUID.ToString());
                        _writer.WriteEndAttribute();

                        _writer.WriteStartAttribute("ModificationDate");
                        // Written in the round-trip format, the same on every machine; see ImportXml.
                        _writer.WriteString(_phrase.ModificationDate.ToString("o", CultureInfo.InvariantCulture));
                        _writer.WriteEndAttribute();

                        _writer.WriteStartAttribute("Print");
                        // Lowercase "true" and "false" match the exact comparison in ImportXml.
                        _writer.WriteString
                            (_phrase.Print 
                                ? "true" 
                                : "false");
                        _writer.WriteEndAttribute();

                        _writer.WriteStartAttribute("Learn");
                        _writer.WriteString
                            (_phrase.Learn 
                                ? "true" 
                                : "false");
                        _writer.WriteEndAttribute();
                    
                        _writer.WriteStartElement("Word");
                        _writer.WriteCData(_phrase.Word);
                        _writer.WriteEndElement();

                        // A null transcription produces no element, and ImportXml then leaves the
                        // field null.
                        if (_phrase.Transcription1 != null)
                        {
                            _writer.WriteStartElement("Transcription1");
                        
                            using (MemoryStream _ms =
                                new MemoryStream())
                            {
                                // Every transcription is stored as PNG whatever its original
                                // format; ImportXml decodes any format Image.FromStream accepts.
                                _phrase.Transcription1.Save
                                    (_ms, ImageFormat.Png);

                                byte[] _data =
                                    _ms.ToArray();

                                // WriteBase64 produces the text that Convert.FromBase64String
                                // turns back into bytes on import.
                                _writer.WriteBase64
                                    (_data, 0, _data.Length);
                            }

                            _writer.WriteEndElement();
                        }

                        if (_phrase.Transcription2 != null)
                        {
                            _writer.WriteStartElement("Transcription2");

                            using (MemoryStream _ms =
                                new MemoryStream())
                            {
                                _phrase.Transcription2.Save
                                    (_ms, ImageFormat.Png);

                                byte[] _data =
                                    _ms.ToArray();

                                _writer.WriteBase64
                                    (_data, 0, _data.Length);
                            }

                            _writer.WriteEndElement();
                        }

                        if (_phrase.Transcription3 != null)
                        {
                            _writer.WriteStartElement("Transcription3");

                            using (MemoryStream _ms =
                                new MemoryStream())
                            {
                                _phrase.Transcription3.Save
                                    (_ms, ImageFormat.Png);

                                byte[] _data =
                                    _ms.ToArray();

                                _writer.WriteBase64
                                    (_data, 0, _data.Length);
                            }

                            _writer.WriteEndElement();
                        }

                        _writer.WriteStartElement("Translation");
                        _writer.WriteCData(_phrase.Translation);
                        _writer.WriteEndElement();

                        // The Tags element is written even when empty; ImportXml reads it as a
                        // phrase with no tags.
                        _writer.WriteStartElement("Tags");
                        {
                            foreach (string _tag 
                                in _phrase.Tags)
                            {
                                _writer.WriteStartElement("Tag");
                                _writer.WriteCData(_tag);
                                _writer.WriteEndElement();
                            }
                        }
                        _writer.WriteEndElement(); // Tags.

                        _writer.WriteEndElement(); // Phrase.
                    }
                }
                _writer.WriteEndElement(); // Phrases.

                _writer.WriteEndDocument();
                _writer.Flush();
                _writer.Close();
            }
        }
    }
}
