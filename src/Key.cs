using System.Collections.Generic;
using System.Linq;

namespace Normalization
{
    public class Key
    {
        private readonly List<Attr> attrs = new List<Attr>();

        public void AddToKey(Attr attr)
        {
            if (!attrs.Contains(attr))
                attrs.Add(attr);
        }

        public void AddToKey(List<Attr> list)
        {
            foreach (Attr a in list)
                AddToKey(a);
        }

        public List<Attr> GetAttrs()
        {
            return attrs;
        }

        /// <summary>
        /// True when some key of keyList lies wholly inside this one, so this combination is a
        /// superkey rather than a candidate key.
        /// </summary>
        public bool KeyExists(List<Key> keyList)
        {
            return keyList.Any(k => k.attrs.All(attrs.Contains));
        }

        public override string ToString()
        {
            return "{" + Attr.Join(attrs) + "}";
        }
    }
}
