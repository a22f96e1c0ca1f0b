using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace 
Polyglot
{
    /// <summary>
    /// The phrase collection that BinaryFormatter stores inside Config.
    /// </summary>
    [Serializable()]
    public 
    sealed 
    class Phrases : List<Phrase>
    {
        /// <summary>
        /// The number of phrases.
        /// </summary>
        public int oo()
        {
            return Count;
        }

        public void oo(Phrase phrase)
        {
            Add(phrase);
        }

        public void op(Phrase phrase)
        {
            Remove(phrase);
        }
    }
}
