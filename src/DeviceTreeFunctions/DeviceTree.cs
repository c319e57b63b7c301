using System.Windows.Forms;

namespace DeviceTreeFunctions
{
    public class DeviceTree
    {
        private delegate int AddToTreeView(TreeNode node);
        private delegate void RemoveFromTreeView(TreeNode node);
        private TreeView deviceTreeView;

        /// <summary>
        /// All later calls touch this TreeView, so it must be non-null and already have its window
        /// handle. Control.Invoke throws InvalidOperationException before the handle exists.
        /// </summary>
        public DeviceTree(TreeView deviceTreeView)
        {
            this.deviceTreeView = deviceTreeView;
        }

        /// <summary>
        /// Duplicates are skipped by node Name, so a host already present is not added twice.
        /// </summary>
        public void AddTreeNode(string deviceHostName)
        {
            if (!FindDevice(deviceHostName))
            {
                TreeNode device = new TreeNode(deviceHostName, 0, 0);
                // FindDevice searches by key, and Nodes.ContainsKey matches Name, not Text, so
                // Name must equal the host name.
                device.Name = deviceHostName;
                // Invoke runs the add on the thread that owns the control and blocks the caller
                // until it finishes.
                deviceTreeView.Invoke(new AddToTreeView(deviceTreeView.Nodes.Add), new object[] { device });
            }
        }

        /// <summary>
        /// This matches on Text while FindDevice matches on Name, and both equal the host name only
        /// for nodes made by AddTreeNode. The loop runs over a copy of the nodes, since each removal
        /// changes the tree's own collection.
        /// </summary>
        public void RemoveTreeNode(string deviceHostName)
        {
            foreach (TreeNode device in new System.Collections.ArrayList(deviceTreeView.Nodes))
            {
                if (device.Text == deviceHostName)
                {
                    deviceTreeView.Invoke(new RemoveFromTreeView(deviceTreeView.Nodes.Remove), new object[] { device });
                }
            }
        }

        public void InitializeDeviceTreeImages(ImageList imageListAll)
        {
            deviceTreeView.ImageList = imageListAll;
        }

        private bool FindDevice(string deviceName)
        {
            return deviceTreeView.Nodes.ContainsKey(deviceName);
        }
    }
}
