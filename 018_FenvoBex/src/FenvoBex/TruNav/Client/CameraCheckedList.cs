using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The cameras of every recorder as a ticked list ("recorder - camera"), used by the
    /// configuration dialogs that pick cameras for a view, zone or counting group.
    /// </summary>
    internal class CameraCheckedList : CheckedListBox
    {
        private class Item
        {
            public Camera Camera;
            public override string ToString() => Camera.Device.Title + " - " + Camera.Title;
        }

        public CameraCheckedList()
        {
            CheckOnClick = true;
            Height = 220;
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
                foreach (Camera camera in device.Cameras)
                    Items.Add(new Item { Camera = camera });
        }

        public List<Camera> CheckedCameras => CheckedItems.Cast<Item>().Select(i => i.Camera).ToList();

        /// <summary>Ticks the listed cameras (matched by id) and clears the others.</summary>
        public void SetChecked(IEnumerable<Camera> cameras)
        {
            var ids = new HashSet<int>(cameras.Select(c => c.Id));
            for (int i = 0; i < Items.Count; i++)
                SetItemChecked(i, ids.Contains(((Item)Items[i]).Camera.Id));
        }
    }
}
