using System.Collections.Generic;
using System.Linq;

namespace Normalization
{
    public class Relation
    {
        // The setting that names decomposed relations R1, R2, R3… instead of the parent's name
        // followed by 1 and 2; aa counts the relations named so far.
        public static bool isAA;
        public static int aa;

        private readonly List<Attr> attrs;
        private Key key;

        public string Name;
        public bool IsBCNF;
        public bool Excluded;

        /// <summary>
        /// The relation keeps its own copy of attrs, each attribute once: a decomposition's second
        /// half is built from the determinant followed by the parent's attributes.
        /// </summary>
        public Relation(List<Attr> attrs)
        {
            this.attrs = attrs.Distinct().ToList();
        }

        public void SetKey(Key key)
        {
            this.key = key;
        }

        public List<Attr> GetList()
        {
            return attrs;
        }

        /// <summary>
        /// Without a name the attributes as a set, {A, B}; with one R1(A, B, C), followed by the
        /// key once it is set.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(Name))
                return "{" + Attr.Join(attrs) + "}";
            string s = Name + "(" + Attr.Join(attrs) + ")";
            if (key != null)
                s += "  Key: " + key;
            return s;
        }
    }
}
