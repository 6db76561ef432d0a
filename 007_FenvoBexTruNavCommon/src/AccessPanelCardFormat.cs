/*
 * Holds a card format's id and name, plus a tag object that is set once and only read afterwards.
 */
using System.Data.OleDb;

namespace FenvoBex.TruNav.Common
{
	public class AccessPanelCardFormat
	{
		public int Id;
		public string Name;

        private object _tag;
        public object Tag { get { return _tag; } }

        public AccessPanelCardFormat(int id, string name, object tag)
        {
            Id = id;
            Name = name;
            _tag = tag;
        }
	}
}
