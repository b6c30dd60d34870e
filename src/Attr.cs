using System.Collections.Generic;
using System.Linq;

namespace Normalization
{
    public class Attr
    {
        public string Name;
        public string Type;
        // Set by KeysGet: the attribute is left out of the combinations tried as keys.
        public bool Exclude;

        public Attr(string name, string type)
        {
            Name = name;
            Type = type;
        }

        /// <summary>
        /// The names of the attributes joined as "A, B, C", the form every output text uses.
        /// </summary>
        public static string Join(List<Attr> attrs)
        {
            return string.Join(", ", attrs.Select(a => a.Name).ToArray());
        }
    }
}
