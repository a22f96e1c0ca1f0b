using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace 
Polyglot
{
    /// <summary>
    /// Tag names, stored by BinaryFormatter inside Config and in every Phrase.
    /// </summary>
    [Serializable()]
    public 
    sealed 
    class Tags : List<string>
    {
    }
}
