/*
 * Public, logic-free holder pairing an int Id with a Nev string.
 */
using System;

namespace DaldaNex.models
{
    public class RendelesWebUser
    {
        public int Id { get; set; }
        public String Nev { get; set; }
    }
}
