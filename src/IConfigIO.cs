/*
 * Enumerates IOParam entries and looks them up by name, group name or group index, alongside
 * per-group IONode trees and an IOInit call.
 */
using System.Collections.Generic;
using MwFramework.Device;

namespace ConfigResolver
{
    public interface IConfigIO : IEnumerable<IOParam>
    {
        IHierarchical<IONode> GetTree(string groupName);
        IEnumerable<IHierarchical<IONode>> GetTrees();
        void IOInit();
        HashSet<string> GroupName { get; set; }
        IOParam GetIOByName(string ioName);
        int GetGroupIndex(string groupName);
        IEnumerable<IOParam> GetGroupByName(string groupName);
        IEnumerable<IOParam> GetGroupByIndex(int index);
    }
}
