/*
 * Holds one vocabulary entry, with its word, translation, up to three transcription images, print
 * and learn flags, tags and last-change time, serialised as part of Config.
 */
using System;
using System.Drawing;

#pragma warning disable 1591

namespace 
Polyglot
{
    [Serializable()]
    public 
    sealed 
    class Phrase
    {
        /// <summary>
        /// Each new Phrase gets a fresh Guid; ImportXml then sets it to the value stored in the
        /// file.
        /// </summary>
        public Guid UUID = Guid.NewGuid();
        public string Word = string.Empty;
        public string Translation = string.Empty;

        public Bitmap Transcription1;
        public Bitmap Transcription2;
        public Bitmap Transcription3;

        public bool Print = true;
        public bool Learn = true;

        public Tags Tags = new Tags();

        public DateTime ModificationDate = DateTime.Now;
    }
}
