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
    }
}
