/*
 * Exposes card commands as named IO parameters and arranges them into groups. ConfigIOParam<T>
 * reads and writes through CommandsManager and forwards the command's change notifications, while
 * ConfigIOParamAcs<T> reads and writes through two static callback events. ConfigIOV1 builds flat
 * name and group maps from a list of IO descriptions and picks each parameter's value type from
 * GeneralType. ConfigIOV2 takes command trees and an IO dictionary filled by the caller and
 * derives group and inner-group numbers from the shape of the trees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MwFramework.Device;
using Antlr4.Runtime;

namespace ConfigResolver
{

	/// <summary>
	/// Reads come from stateID and writes go to paramID, and the two differ for a control with a
	/// bound state. For example, a control named ValveCmd bound to ValveState reads ValveState and
	/// writes ValveCmd, while indicators and plain states read their own name and cannot be set.
	/// </summary>
	public class ConfigIOParam<T> : IOParam<T>
	{
		private int cardIndex;
		private string bindStateName;
		private string stateID;
		private string paramID;

		/// <summary>
		/// Takes the read and write names directly instead of deriving them from BindState, and
		/// attaches the change handler only when a state command is passed in.
		/// </summary>
		public ConfigIOParam(int cardId, string paramID_, string stateID_, DataStruct.IOContent content, DataStruct.CardCMD state = null)
		{
			Guid = content.Guid;
			paramID = paramID_;
			stateID = stateID_;
			cardIndex = cardId;
			ID = content.ID;
			IOName = content.IOName;
			Feature = content.IOFeature;
			GroupName = content.GroupName;
			InnerGroup = content.InnerGroupName;
			InnerIndex = content.InnerGroupIndex;
			// A control without a BindState is treated like an indicator: it is read-only and
			// reads its own name.
			if (content.IOType == DataStruct.IOType.control && content.BindState != null)
			{
				bindStateName = content.BindState;
				CanSetValue = true;
			}
			else
			{//指示灯、state
				bindStateName = IOName;
				CanSetValue = false;
			}
			CanGetValue = true;
			if (state != null)
				state.UpdateEvent += UpdateWhenDataChanged;
		}
		public ConfigIOParam(int cardId, DataStruct.IOContent content)
		{
			Guid = content.Guid;
			paramID = content.IOName;
			cardIndex = cardId;
			ID = content.ID;
			IOName = content.IOName;
			Feature = content.IOFeature;
			GroupName = content.GroupName;
			InnerGroup = content.InnerGroupName;
			InnerIndex = content.InnerGroupIndex;
			if (content.IOType == DataStruct.IOType.control && content.BindState != null)
			{
				bindStateName = content.BindState;
				stateID = content.BindState;
				CanSetValue = true;
			}
			else
			{//指示灯、state
				bindStateName = IOName;
				stateID = content.IOName;
				CanSetValue = false;
			}
			CanGetValue = true;
			// Subscribes before any read so that changes on the card raise PropertyChanged on this
			// parameter; the finalizer removes the same handler using the same card and name.
			CommandsManager.SetUpdateDelegate(cardIndex, stateID, UpdateWhenDataChanged);
		}

		~ConfigIOParam()
		{
			CommandsManager.DeleteUpdateDelegate(cardIndex, stateID, UpdateWhenDataChanged);
		}
		/// <summary>
		/// Throws instead of returning a default when the card, the command or the conversion
		/// fails, so callers see every failure as an exception.
		/// </summary>
		protected override T GetValue()
		{
			if (!CommandsManager.GetValue(cardIndex,stateID, out T val)){
				throw new Exception("获取参数"+IOName+"失败");
			}
			return val;
		}

		protected override void SetValue(T val)
		{
			if (!CommandsManager.SetValue(cardIndex,paramID, val)){
				throw new Exception("设置参数" + IOName +"失败");
			}
		}

		private void UpdateWhenDataChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
            RaisePropertyChanged(e.PropertyName);
		}
	}

	/// <summary>
	/// Reaches variables through ReadVariableBufferEvent and WriteVariableBufferEvent rather than
	/// CommandsManager. Because these are static members of a generic class, each closed type, such
	/// as ConfigIOParamAcs&lt;bool&gt; and ConfigIOParamAcs&lt;double&gt;, has its own pair, so a
	/// handler must be attached for every T in use.
	/// </summary>
	public class ConfigIOParamAcs<T> : IOParam<T>
	{
		private int cardIndex;
		private string bindStateName;
		private string cmdName;
		private string stateName;
		private int cmdIndex;
		private int stateIndex;

        //acs变量交互回调
        public delegate object ReadVariableBufferDelegte(string variableName, int bufferId, int i, int j);
		public static event ReadVariableBufferDelegte ReadVariableBufferEvent;
		public delegate bool WriteVariableBufferDelegte(string variableName, int bufferId, object value, int i, int j);
		public static event WriteVariableBufferDelegte WriteVariableBufferEvent;

		public ConfigIOParamAcs(int cardId, DataStruct.IOContent content)
		{
			// Names and indexes come only from an IOContentExtend; for a plain IOContent they stay
			// null and 0.
			if (content is DataStruct.IOContentExtend content_)
			{
				cardIndex = cardId;
				cmdName = content_.CmdName;
				stateName = content_.StateName;
				cmdIndex = content_.CmdIndex;
				stateIndex = content_.StateIndex;
			}
			ID = content.ID;
			IOName = content.IOName;
			Feature = content.IOFeature;
			GroupName = content.GroupName;
			InnerGroup = content.InnerGroupName;
			InnerIndex = content.InnerGroupIndex;
			// Unlike ConfigIOParam, every control here is writable, whether or not it has a
			// BindState.
			if (content.IOType == DataStruct.IOType.control)
			{
				bindStateName = content.BindState;
				CanSetValue = true;
			}
			else
			{//指示灯、state
				bindStateName = IOName;
				CanSetValue = false;
			}
			CanGetValue = true;
		}

		~ConfigIOParamAcs()
		{
		}

		/// <summary>
		/// Calls the read handler with the state name and state index, passing -1 for the buffer
		/// and the second index. With no handler attached, the null result cannot be cast to a
		/// value type; that error, like any error thrown by the handler, is rethrown as a read
		/// failure that includes the original text.
		/// </summary>
		protected override T GetValue()
		{
			T val;
			try
			{
				val = (T)ReadVariableBufferEvent?.Invoke(stateName, -1, stateIndex, -1);
			}
			catch (Exception e)
			{
				throw new Exception("获取参数" + IOName + "失败: " + e.ToString());
			}
			return val;
		}

		protected override void SetValue(T val)
		{
			// A missing handler yields null, which ?? turns into false, so a write with no handler
			// throws just like a rejected write.
			if (!(WriteVariableBufferEvent?.Invoke(cmdName, -1, val, cmdIndex, -1) ?? false))
			{
				throw new Exception("设置参数" + IOName + "失败");
			}
		}

		private void UpdateWhenDataChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			RaisePropertyChanged(e.PropertyName);
		}
	}

	/// <summary>
	/// Flat IO collection whose dictionaries are created only by IOInit or AcsIOInit, so name
	/// lookups, group lookups and enumeration fail until one of them has run.
	/// </summary>
	public class ConfigIOV1 : IConfigIO
	{
		public HashSet<string> GroupName { get; set; } = new HashSet<string>();

		private Dictionary<string, IOParam> ioDict;
		private Dictionary<string, List<IOParam>> groupIODict;
		private Dictionary<string, int> group2Index;
		private Dictionary<int, string> index2Group;
		private int cardIndex;
		private List<DataStruct.IOContent> ioContentList = new List<DataStruct.IOContent>();

		public ConfigIOV1(int cardId)
		{
			cardIndex = cardId;
		}

		~ConfigIOV1()
		{

		}
		public IOParam GetIOByName(string ioName)
		{
			if (ioDict.ContainsKey(ioName)) return ioDict[ioName];
			return null;
		}
		public List< DataStruct.IOContent> IOContentList {
			get
			{
				return ioContentList;
			}
            set
			{
				ioContentList = value;
			}
		}

		public int GetGroupIndex(string groupName)
		{
			return group2Index[groupName];
		}

		public IEnumerable<IOParam> GetGroupByName(string groupName)
		{
		    if (!groupIODict.ContainsKey(groupName))
		        yield break;
		    foreach (var io in groupIODict[groupName])
		        yield return io;
		}

		public IEnumerable<IOParam> GetGroupByIndex(int index)
		{

		    if (!group2Index.ContainsValue(index))
		        yield break;

		    foreach (var io in groupIODict[index2Group[index]])
		        yield return io;
		}

		public IEnumerator<IOParam> GetEnumerator()
		{
			foreach (var dict in ioDict)
				yield return dict.Value;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Builds the maps from IOContentList in list order. GeneralType picks T, and Boolean_neg
		/// and any unrecognised type become bool. A repeated IOName keeps its first parameter in
		/// the name map, yet every entry is still appended to its group's list. A group's index
		/// comes from its first entry, and later GroupIndex values for that group are ignored.
		/// </summary>
		public void IOInit()
		{
			ioDict = new Dictionary<string, IOParam>();
			groupIODict = new Dictionary<string, List<IOParam>>();
			group2Index = new Dictionary<string, int>();
			index2Group = new Dictionary<int, string>();
			foreach (var io in IOContentList)
			{
				IOParam io_ = null;
				switch (io.GeneralType)
				{
					case "Boolean":
						io_ = new ConfigIOParam<bool>(cardIndex, io);
						break;
					case "Int16":
						io_ = new ConfigIOParam<Int16>(cardIndex, io);
						break;
					case "Int32":
						io_ = new ConfigIOParam<Int32>(cardIndex, io);
						break;
					case "Int64":
						io_ = new ConfigIOParam<Int64>(cardIndex, io);
						break;
					case "Single":
						io_ = new ConfigIOParam<Single>(cardIndex, io);
						break;
					case "Double":
						io_ = new ConfigIOParam<Double>(cardIndex, io);
						break;
					case "Byte":
						io_ = new ConfigIOParam<Byte>(cardIndex, io);
						break;
					case "Char":
						io_ = new ConfigIOParam<Char>(cardIndex, io);
						break;
					case "UInt16":
						io_ = new ConfigIOParam<UInt16>(cardIndex, io);
						break;
					case "UInt32":
						io_ = new ConfigIOParam<UInt32>(cardIndex, io);
						break;
					case "UInt64":
						io_ = new ConfigIOParam<UInt64>(cardIndex, io);
						break;
					case "Boolean_neg":
						io_ = new ConfigIOParam<bool>(cardIndex, io);
						break;
					default:
						io_ = new ConfigIOParam<bool>(cardIndex, io);
						break;
				}
				// Exceptions from these map updates, such as a GroupIndex already taken by another
				// group name, are caught, and the loop goes on with the next entry.
				try
				{
					if (!ioDict.ContainsKey(io.IOName))
						ioDict.Add(io.IOName, io_);
					if (!groupIODict.ContainsKey(io.GroupName))
					{//不存在
                        GroupName.Add(io.GroupName);
						groupIODict.Add(io.GroupName, new List<IOParam>());
					}
					groupIODict[io.GroupName].Add(io_);
					if (!group2Index.ContainsKey(io.GroupName))
					{//添加该组
						group2Index.Add(io.GroupName, io.GroupIndex);
						index2Group.Add(io.GroupIndex, io.GroupName);
					}
				}catch(Exception)
				{

				}
			}
		}

		/// <summary>
		/// Works like IOInit but creates ConfigIOParamAcs parameters. Byte, Char and the unsigned
		/// types have no case here and fall to bool, and without a try block a repeated group index
		/// throws out of the method.
		/// </summary>
		public void AcsIOInit()
		{
			ioDict = new Dictionary<string, IOParam>();
			groupIODict = new Dictionary<string, List<IOParam>>();
			group2Index = new Dictionary<string, int>();
			index2Group = new Dictionary<int, string>();
			foreach (var io in IOContentList)
			{
				IOParam io_ = null;
				switch (io.GeneralType)
				{
					case "Boolean":
						io_ = new ConfigIOParamAcs<bool>(cardIndex, io);
						break;
					case "Int16":
						io_ = new ConfigIOParamAcs<Int16>(cardIndex, io);
						break;
					case "Int32":
						io_ = new ConfigIOParamAcs<Int32>(cardIndex, io);
						break;
					case "Int64":
						io_ = new ConfigIOParamAcs<Int64>(cardIndex, io);
						break;
					case "Single":
						io_ = new ConfigIOParamAcs<Single>(cardIndex, io);
						break;
					case "Double":
						io_ = new ConfigIOParamAcs<Double>(cardIndex, io);
						break;
					case "Boolean_neg":
						io_ = new ConfigIOParamAcs<bool>(cardIndex, io);
						break;
					default:
						io_ = new ConfigIOParamAcs<bool>(cardIndex, io);
						break;
				}
				if (!ioDict.ContainsKey(io.IOName))
					ioDict.Add(io.IOName, io_);
				if (!groupIODict.ContainsKey(io.GroupName))
				{//不存在
					GroupName.Add(io.GroupName);
					groupIODict.Add(io.GroupName, new List<IOParam>());
				}
				groupIODict[io.GroupName].Add(io_);
				if (!group2Index.ContainsKey(io.GroupName))
				{//添加该组
					group2Index.Add(io.GroupName, io.GroupIndex);
					index2Group.Add(io.GroupIndex, io.GroupName);
				}
			}
		}

		public IHierarchical<IONode> GetTree(string groupName)
		{
			throw new NotSupportedException();
		}

		public IEnumerable<IHierarchical<IONode>> GetTrees()
		{
			throw new NotSupportedException();
		}
	}

	public abstract class IONode
	{
		public string CmdName { get; set; }
		public abstract IOParam IO { get; }
		public bool IsLeaf { get; protected set; }
	}

	/// <summary>
	/// The caller fills CmdTreeList and IODict, and IOInit then derives group data from the trees.
	/// Name lookups work from IODict alone, while group lookups need the trees.
	/// </summary>
	public class ConfigIOV2 : IConfigIO
	{
		private int cardIndex;
		public HashSet<string> GroupName { get; set; } = new HashSet<string>();
		public List<IHierarchical<string>> CmdTreeList = new List<IHierarchical<string>>();
		public Dictionary<string, IOParam> IODict = new Dictionary<string, IOParam>();
		private Dictionary<string, int> group2Index = new Dictionary<string, int>();
		private Dictionary<int, string> index2Group = new Dictionary<int, string>();

		public ConfigIOV2(int cardId)
		{
			cardIndex = cardId;
		}

		~ConfigIOV2()
		{

		}

		/// <summary>
		/// Uses the first tree whose root is groupName. A node becomes a leaf IONode when its value
		/// is a key in IODict, wherever it sits in the tree, and otherwise becomes a named inner
		/// node; throws IOTreeException when no root matches.
		/// </summary>
		public IHierarchical<IONode> GetTree(string groupName)
		{
			var cmdTree = CmdTreeList.FirstOrDefault(p => p.Root.Current == groupName);
			if (cmdTree != null)
			{
				return cmdTree.AsHierarchical((p) =>
					IODict.ContainsKey(p) ? new IONodeV2(this, p) as IONode : new IONodeV2(p) as IONode);
			}
			throw new IOTreeException("GroupName Not Found");
		}

		/// <summary>
		/// Follows the GroupName set, which only IOInit fills, so before IOInit it yields nothing.
		/// </summary>
		public IEnumerable<IHierarchical<IONode>> GetTrees()
		{
			foreach (var g in GroupName)
			{
				yield return GetTree(g);
			}
		}

		/// <summary>
		/// Returns an empty sequence rather than throwing for an unknown group, and drops leaves
		/// that have no entry in IODict.
		/// </summary>
		public IEnumerable<IOParam> GetGroupByName(string groupName)
		{
			var cmdTree = CmdTreeList.FirstOrDefault(p => p.Root.Current == groupName);
			if (cmdTree != null)
			{
				return cmdTree.AsEnumerable().Where(p => p.IsLeaf && IODict.ContainsKey(p.Current)).Select(p => IODict[p.Current]);
			}
			return Enumerable.Empty<IOParam>();
		}

		public IEnumerable<string> GetGroupNames()
		{
			return GroupName;
		}

		/// <summary>
		/// Numbers groups 0, 1, 2 in CmdTreeList order and gives each known leaf its group, its
		/// inner group (the parent node's value) and an inner index. Inner indexes are shared
		/// across groups by parent name: with tree A (parents P1, P2) and tree B (parent P1), P1
		/// gets 0, P2 gets 1, and B's leaves under P1 also get 0.
		/// </summary>
		public void IOInit()
		{
			int groupIndex = 0;
			int innerIndex = 0;
			Dictionary<string, int> group2InnerIndex = new Dictionary<string, int>();
			foreach (var cmdTree in CmdTreeList)
			{

				string groupName = cmdTree.Root.Current;
				GroupName.Add(groupName);
				group2Index[groupName] = groupIndex;
				index2Group[groupIndex] = groupName;
				groupIndex++;
				foreach (var leaf in cmdTree.AsEnumerable().Where(p => p.IsLeaf))
				{
					if (!IODict.ContainsKey(leaf.Current))
						continue;
					var io = IODict[leaf.Current];
					io.GroupName = groupName;
					io.InnerGroup = leaf.Parent.Current;

					if (!group2InnerIndex.ContainsKey(leaf.Parent.Current))
					{
						group2InnerIndex[leaf.Parent.Current] = innerIndex;
						innerIndex++;
					}
					io.InnerIndex = group2InnerIndex[leaf.Parent.Current];
				}
			}
		}

		/// <summary>
		/// Tries the dictionary key first, then falls back to the first IO whose IOName matches the
		/// given name.
		/// </summary>
		public IOParam GetIOByName(string ioName)
		{
			if (IODict.ContainsKey(ioName)) return IODict[ioName];
			return IODict.Values.FirstOrDefault(p => p.IOName == ioName);
		}

		public IEnumerator<IOParam> GetEnumerator()
		{
			foreach (var dict in IODict)
				yield return dict.Value;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public int GetGroupIndex(string groupName)
		{
			return group2Index[groupName];
		}

		public IEnumerable<IOParam> GetGroupByIndex(int index)
		{
			return GetGroupByName(index2Group[index]);
		}

		/// <summary>
		/// Leaf nodes keep the collection and the key and look up the IOParam on each access; the
		/// name-only constructor leaves the handle null, so only leaves have an IO to read.
		/// </summary>
		internal class IONodeV2 : IONode
		{
			ConfigIOV2 handle;
			string id;
			public IONodeV2(ConfigIOV2 handle_, string id_)
			{
				handle = handle_;
				id = id_;
				CmdName = handle.IODict[id].IOName;
				IsLeaf = true;
			}

			public IONodeV2(string name)
			{
				CmdName = name;
				IsLeaf = false;
			}
			public override IOParam IO { get => handle.IODict[id]; }
		}
	}
}
