/*
 * Keeps an ordered list of child elements that may themselves be groups, forming a tree that
 * ChildrenRecursive and ContainsChild search. Children are matched by Element.Equals, so a child
 * counts as a duplicate if it has the same type and Number as one already held. Clean removes from
 * this group's own list any child that also appears deeper in a subgroup, leaving it only at the
 * lower level. A tag id, a point array and a current child are held alongside without being tied
 * to the children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CAPS_CMN.Structures
{
    public class Group : ElementEx, ITagID
    {
        public event EventHandler PointsChanged;
        
        internal Group()
            : this(-1)
        { }

        public Element CurChild
        {
            get
            {
                return curChild;
            }
            set
            {
                curChild = value;
            }
        }
        public Element[] Childrens
        {
            get
            {
                return childrens.ToArray();
            }
        }
        public Element[] ChildrenRecursive
        {
            get
            {
                // Direct children come first, then each subgroup's descendants in order: children
                // [A, G] with G holding [B] give [A, G, B].
                List<Element> allChildren = new List<Element>();
                allChildren.AddRange(childrens);
                foreach (Element el in childrens)
                {
                    if (el is Group)
                    {
                        allChildren.AddRange(((Group)el).ChildrenRecursive);
                    }
                }            
                return allChildren.ToArray();
            }
        }
        public int ChildCount
        {
            get
            {
                return childrens.Count;
            }
        }
        public Point[] Points
        {
            get
            {
                return points;
            }
            set
            {
                // Compares array references, so assigning a different array with the same contents
                // still raises PointsChanged, while editing the current array in place does not.
                if ( points != value )
                {
                    points = value;
                    if( this.PointsChanged != null )
                    {
                        this.PointsChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        public int TagID
        {
            get
            {
                return tagId;
            }
            set
            {
                tagId = value;
            }
        }
        

        private Point[] points;
        private Element curChild;
        private List<Element> childrens = new List<Element>();
        private int tagId;

        internal Group(int number) : base(number) 
        { }

        public void ClearChildrens()
        {
            childrens.Clear();
        }
        public void AddChildren(Element[] children)
        {
            foreach (Element el in children)
            {
                this.AddChild(el);
            }
        }
        public bool AddChild(Element child)
        {
            // can't add itself
            if (this == child)
            {
                return false;
            }
            // Rejects an element equal by type and Number to one already present, not only the
            // same object.
            if (!childrens.Contains(child))
            {
                childrens.Add(child);
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool RemoveChild(Element child)
        {
            return childrens.Remove(child);
        }
        public bool ContainsChild(Element child, bool recursive)
        {
            bool contains = childrens.Contains(child);

            if (recursive && !contains)
            {
                foreach (Element el in childrens)
                {
                    if (el is Group && ((Group)el).ContainsChild(child, true))
                    {
                        return true;
                    }
                }
            }
            return contains;
        }
        // Recursive iteration/removal of child nodes
        public void Clean()
        {
            // Removals are gathered first because removing from childrens inside the foreach would
            // throw InvalidOperationException.
            List<Element> removeList = new List<Element>(childrens.Count);
            foreach (Element child in childrens)
            {
                if (child is Group)
                {
                    removeChildren((Group)child, removeList);
                }
            }

            foreach (Element remove in removeList)
            {
                childrens.Remove(remove);
            }
        }
        private void removeChildren(Group grp, List<Element> removeList)
        {
            foreach (Element child in grp.childrens)
            {
                if (child is Group)
                {
                    removeChildren((Group)child, removeList);
                }
                // Tests against this group's list, not grp's: with children [A, G] and G holding
                // A, A is queued and removed from the top, while G itself stays.
                if (childrens.Contains(child))
                {
                    removeList.Add(child);
                }
            }
        }
    }
}
