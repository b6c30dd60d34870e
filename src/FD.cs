using System.Collections.Generic;
using System.Linq;

namespace Normalization
{
    /// <summary>
    /// A functional dependency: the left side (determinants) determines the right side
    /// (dependents). Neither side holds an attribute twice.
    /// </summary>
    public class FD
    {
        private static int counter = 0;

        private readonly int aa;
        private List<Attr> left = new List<Attr>();
        private List<Attr> right = new List<Attr>();
        private List<Attr> leftBackup;
        private List<Attr> rightBackup;

        public bool IsTrivial;
        public bool Excluded;

        public FD()
        {
            aa = ++counter;
        }

        public int GetAA()
        {
            return aa;
        }

        public void AddLeft(Attr attr)
        {
            AddLeft(new List<Attr> { attr });
        }

        public void AddLeft(List<Attr> attrs)
        {
            Add(left, attrs);
        }

        public void AddRight(Attr attr)
        {
            AddRight(new List<Attr> { attr });
        }

        public void AddRight(List<Attr> attrs)
        {
            Add(right, attrs);
        }

        public void RemoveRight(List<Attr> attrs)
        {
            right.RemoveAll(attrs.Contains);
            UpdateTrivial();
        }

        private void Add(List<Attr> side, List<Attr> attrs)
        {
            foreach (Attr a in attrs)
                if (!side.Contains(a))
                    side.Add(a);
            UpdateTrivial();
        }

        // An FD is trivial when its right side lies wholly in its left side.
        private void UpdateTrivial()
        {
            IsTrivial = right.All(left.Contains);
        }

        public List<Attr> GetLeft()
        {
            return left;
        }

        public List<Attr> GetRight()
        {
            return right;
        }

        public List<Attr> GetAll()
        {
            return left.Union(right).ToList();
        }

        public bool CheckAttr(Attr attr)
        {
            return left.Contains(attr) || right.Contains(attr);
        }

        public void Reset()
        {
            left.Clear();
            right.Clear();
            UpdateTrivial();
        }

        /// <summary>
        /// Makes this FD an independent copy of the sides of fd.
        /// </summary>
        public void Clone(FD fd)
        {
            left = new List<Attr>(fd.left);
            right = new List<Attr>(fd.right);
            IsTrivial = fd.IsTrivial;
        }

        public void Backup()
        {
            leftBackup = new List<Attr>(left);
            rightBackup = new List<Attr>(right);
        }

        /// <summary>
        /// Brings back the sides saved by Backup; Excluded stays as it is.
        /// </summary>
        public void Restore()
        {
            left = new List<Attr>(leftBackup);
            right = new List<Attr>(rightBackup);
            UpdateTrivial();
        }

        public override string ToString()
        {
            return Attr.Join(left) + " → " + Attr.Join(right);
        }
    }
}
