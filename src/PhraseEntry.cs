/*
 * Wraps a Phrase for display, building in Word the phrase's word prefixed by optional attribute
 * labels chosen by four flags. Browsable(false) hides the wrapped Phrase property from
 * component-model browsing, which leaves Word as the visible property.
 */
#pragma warning disable 1591

namespace 
Polyglot
{
    public 
    class PhraseEntry
    {
        /// <summary>
        /// The wrapper refers to the same Phrase object, so edits made through Phrase show up in
        /// Word.
        /// </summary>
        private Phrase m_phrase;

        [System.ComponentModel.Browsable(false)]
        public bool ShowDateAttr = false;
        [System.ComponentModel.Browsable(false)]
        public bool ShowTimeAttr = false;
        [System.ComponentModel.Browsable(false)]
        public bool ShowToLearnAttr = false;
        [System.ComponentModel.Browsable(false)]
        public bool ShowToPrintAttr = false;

        public 
        PhraseEntry
            (Phrase phrase)
        {
            m_phrase = phrase;
        }

        [System.ComponentModel.Browsable(false)]
        public
        Phrase Phrase
        {
            get
            {
                return m_phrase;
            }
            set
            {
                m_phrase = value;
            }
        }

        public 
        string Word
        {
            get
            {
                // With no flag set, the word is returned as it is.
                if
                (
                    !ShowDateAttr &&
                    !ShowTimeAttr &&
                    !ShowToLearnAttr &&
                    !ShowToPrintAttr
                )
                {
                    return m_phrase.Word;
                }

                string _attr_tags = string.Empty;

                // Date and time use the current culture's short formats and are shown whenever
                // their flag is set.
                if (ShowDateAttr)
                {
                    _attr_tags = 
                        _attr_tags + "<Дата: " +
                        m_phrase.ModificationDate.ToShortDateString() + ">";
                }

                if (ShowTimeAttr)
                {
                    if (_attr_tags.Length != 0)
                    {
                        _attr_tags = _attr_tags + " ";
                    }

                    _attr_tags = 
                        _attr_tags + "<Время: " +
                        m_phrase.ModificationDate.ToShortTimeString() + ">";
                }

                // The learn and print labels need both the display flag and the phrase's own flag;
                // for example, with ShowTimeAttr and ShowToLearnAttr set and Learn true, the
                // result is the time label, a space, the learn label, a space, then the word.
                if (ShowToLearnAttr && m_phrase.Learn)
                {
                    if (_attr_tags.Length != 0)
                    {
                        _attr_tags = _attr_tags + " ";
                    }

                    _attr_tags = _attr_tags + "<Изучать>";
                }

                if (ShowToPrintAttr && m_phrase.Print)
                {
                    if (_attr_tags.Length != 0)
                    {
                        _attr_tags = _attr_tags + " ";
                    }

                    _attr_tags = _attr_tags + "<Печатать>";
                }

                // If flags are set but no label was added, such as learning shown for a phrase
                // whose Learn is false, the word is returned without a leading space.
                if (_attr_tags.Length != 0)
                {
                    _attr_tags = _attr_tags + " " + m_phrase.Word;
                }
                else
                {
                    _attr_tags = m_phrase.Word;
                }

                return _attr_tags;
            }
        }
    }
}
