/*
 * Wraps an IConfigIO handle in ConfigIO, forwarding every member and both enumerators to it, and
 * keeps a static registry of ConfigIO instances keyed by integer in ConfigIOHelper.
 */
using MwFramework.Device;
using System.Collections;
using System.Collections.Generic;

namespace ConfigResolver
{
    public static class ConfigIOHelper
    {
        public static Dictionary<int, ConfigIO> IOs = new Dictionary<int, ConfigIO>();
    }

    public class ConfigIO : IEnumerable<IOParam>
    {
        /// <summary>
        /// All state lives in the handle; this class adds none and passes every call through
        /// unchanged.
        /// </summary>
        IConfigIO handle;
        public ConfigIO(IConfigIO handle_)
        {
            handle = handle_;
        }

        public HashSet<string> GroupName { get => handle.GroupName; set => handle.GroupName = value; }

        public void IOInit() => handle.IOInit();

        public IOParam GetIOByName(string ioName) => handle.GetIOByName(ioName);

        public int GetGroupIndex(string groupName) => handle.GetGroupIndex(groupName);

        public IEnumerable<IOParam> GetGroupByName(string groupName) => handle.GetGroupByName(groupName);

        public IEnumerable<IOParam> GetGroupByIndex(int index) => handle.GetGroupByIndex(index);

        public IHierarchical<IONode> GetTree(string groupName) => handle.GetTree(groupName);

        public IEnumerable<IHierarchical<IONode>> GetTrees() => handle.GetTrees();

        public IEnumerator<IOParam> GetEnumerator()
        {
            return handle.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Non-generic enumeration also comes from the handle, through its IEnumerable
            // implementation.
            return ((IEnumerable)handle).GetEnumerator();
        }
    }
}
