/*
 * Pairs a string VKOD with an int MENY, neither validated.
 */
using System;

namespace DaldaNex.models
{
    class RendelesAdatokModel
    {
        public String VKOD { get; set; }
        public int MENY { get; set; }
    }
}
