/*
 * Groups a list of FullFoto items under one Date with an IsLast flag, and has no JSON name
 * attributes.
 */
using System;
using System.Collections.Generic;

namespace DorneNo.Model
{
    public class FotoDateModel
    {
        public DateTime Date { get; set; }
        public List<FullFoto> Fotos { get; set; }
        public bool IsLast { get; set; }
    }
}
