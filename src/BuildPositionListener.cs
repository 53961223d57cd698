/*
 * Collects position-mode state declarations from a parsed card configuration into PosContent
 * entries keyed by axis and position index, then turns them into live AxisPosItem lists.
 * BuildPositionListener tracks the current mode, group name, axis id, position index and pattern
 * while the tree is walked. It merges each qualifying state into ConfigPos.PosContentList and
 * calls ConfigPos.Init when the program rule exits. Init picks one of two builders by card type:
 * one binds items to card commands found through CommandsManager and follows their update events,
 * and the other reads and writes values through the static buffer events. ConfigPosDict shares
 * each card's ConfigPos by card id.
 */
using ConfigResolver;
using Antlr4.Runtime.Misc;
using System;
using System.Collections.Generic;
using System.Linq;
using MwFramework.Device.Model;
using ConfigResolver.DataStruct;
using System.Threading;

namespace ConfigResolver
{
    /// <summary>
    /// Registers its ConfigPos in the shared dictionary at construction, so the entry exists before
    /// the walk finishes and is filled in place.
    /// </summary>
    class BuildPositionListener : CardConfigBaseListener
    {
        private ConfigPos configPos;

        public BuildPositionListener(int cardId)
        {
            // Card type 0 sends Init down the CommandsManager path, since Init uses the buffer
            // path only for types 2 and above.
            configPos = new ConfigPos(cardId, 0);
            // Overwrites any existing entry for the same card id.
            ConfigPos.ConfigPosDict[cardId] = configPos;
        }

        string mode = "";
        string groupName = "";
        public override void ExitProgram([NotNull] CardConfigParser.ProgramContext context)
        {
            // Runs only after every state has been merged, because Init sizes the axis lists from
            // AxisCount and reads PosContentList.
            configPos.Init();
            base.ExitProgram(context);
        }

        public override void EnterMode([NotNull] CardConfigParser.ModeContext context)
        {
            mode = context.STRING().GetText();
            base.EnterMode(context);
        }

        public override void EnterGroupName([NotNull] CardConfigParser.GroupNameContext context)
        {
            groupName = context.STRING().GetText();
            base.EnterGroupName(context);
        }

        /// <summary>
        /// Position index for the states that follow; either parameter form sets it, and EnterFunc
        /// sets it to -1 so that states under a function are ignored until a new index is read.
        /// </summary>
        long posIndex;
        public override void EnterPosVarParam1([NotNull] CardConfigParser.PosVarParam1Context context)
        {
            posIndex = Convert.ToInt64(context.INT().GetText());
            base.EnterPosVarParam1(context);
        }
        public override void EnterPosVarParam2([NotNull] CardConfigParser.PosVarParam2Context context)
        {
            posIndex = Convert.ToInt64(context.INT().GetText());
            base.EnterPosVarParam2(context);
        }
        public override void EnterFunc([NotNull] CardConfigParser.FuncContext context)
        {
            posIndex = -1;
            base.EnterFunc(context);
        }

        int axisId;
        public override void EnterPlcModules([NotNull] CardConfigParser.PlcModulesContext context)
        {
            // Without an INT the axis id keeps its previous value, and the base call is skipped.
            if (context.INT() == null) return;
            axisId = Convert.ToInt32(context.INT().GetText());
            base.EnterPlcModules(context);
        }
        public override void ExitPlcModules([NotNull] CardConfigParser.PlcModulesContext context)
        {
            // Only mode and group are cleared; axisId and posIndex carry into the next module
            // until they are overwritten.
            mode = "";
            groupName = "";
            base.ExitPlcModules(context);
        }

        public override void ExitState([NotNull] CardConfigParser.StateContext context)
        {
            // Only states whose mode equals position, ignoring case, are collected.
            if (mode.ToLower() != nameof(BuildMode.position).ToLower())
                return;

            // The group must be one of eight names, paired as synonyms: control/cmd, state/status,
            // value/variable and speed/velocity.
            if (groupName.ToLower() != nameof(PositionGroupStateName.control).ToLower() &&
                groupName.ToLower() != nameof(PositionGroupStateName.cmd).ToLower() &&
                groupName.ToLower() != nameof(PositionGroupStateName.state).ToLower() &&
                groupName.ToLower() != nameof(PositionGroupStateName.status).ToLower() &&
                groupName.ToLower() != nameof(PositionGroupStateName.value).ToLower() &&
                groupName.ToLower() != nameof(PositionGroupStateName.variable).ToLower() &&
                groupName.ToLower() != nameof(PositionGroupStateName.speed).ToLower() &&
                groupName.ToLower() != nameof(PositionGroupStateName.velocity).ToLower())
                return;

            string name = context.STRING().GetText();
            if (posIndex < 0)
                return;          

            // Grows AxisCount to cover the highest axis seen, so axis id 3 raises it to at least 4
            // and Init creates a list for every axis used as an index.
            if (configPos.AxisCount < (axisId + 1))
                configPos.AxisCount = axisId + 1;

            // Entries are keyed by axis id and position index; the first state for a key creates
            // the entry, and later states fill other name fields on it.
            if (!configPos.PosContentList.Exists(p => p.AxisID == axisId && p.PosIndex == posIndex))
            {
                PosContent posContent = new PosContent()
                {
                    AxisID = axisId,
                    PosIndex = posIndex,
                    IsVisible = true
                };
                // Each group fills one name field as name_axisId, so a state Go on axis 2 gives
                // Go_2; the labels are the enum member names and match the lower-cased group name.
                switch (groupName.ToLower())
                {
                    case nameof(PositionGroupStateName.control):
                    case nameof(PositionGroupStateName.cmd):
                        posContent.CmdName = name + "_" + axisId;
                        // Only command groups record the pattern token type, stored as CmdType.
                        posContent.CmdType = pattern;
                        break;
                    case nameof(PositionGroupStateName.state):
                    case nameof(PositionGroupStateName.status):
                        posContent.StateName = name + "_" + axisId;
                        break;
                    case nameof(PositionGroupStateName.value):
                    case nameof(PositionGroupStateName.variable):
                        posContent.ValueName = name + "_" + axisId;
                        break;
                    case nameof(PositionGroupStateName.speed):
                    case nameof(PositionGroupStateName.velocity):
                        posContent.VelocityName = name + "_" + axisId;
                        break;
                    default:
                        break;
                }
                configPos.PosContentList.Add(posContent);
            }
            else
            {
                // Applies the same assignments to the existing entry, so a repeated group for the
                // same key overwrites the earlier name.
                PosContent posContent = configPos.PosContentList.First(p => p.AxisID == axisId && p.PosIndex == posIndex);
                switch (groupName.ToLower())
                {
                    case nameof(PositionGroupStateName.control):
                    case nameof(PositionGroupStateName.cmd):
                        posContent.CmdName = name + "_" + axisId;
                        posContent.CmdType = pattern;
                        break;
                    case nameof(PositionGroupStateName.state):
                    case nameof(PositionGroupStateName.status):
                        posContent.StateName = name + "_" + axisId;
                        break;
                    case nameof(PositionGroupStateName.value):
                    case nameof(PositionGroupStateName.variable):
                        posContent.ValueName = name + "_" + axisId;
                        break;
                    case nameof(PositionGroupStateName.speed):
                    case nameof(PositionGroupStateName.velocity):
                        posContent.VelocityName = name + "_" + axisId;
                        break;
                    default:
                        break;
                }
            }
            base.EnterState(context);
        }

        /// <summary>
        /// Token type of the last pattern operator, used only as the CmdType of command entries.
        /// </summary>
        public int pattern = 0;
        public override void EnterPattern([NotNull] CardConfigParser.PatternContext context)
        {
            pattern = context.op.Type;
            base.EnterPattern(context);
        }
    }

    /// <summary>
    /// Holds one card's position entries and the per-axis AxisPosItem lists that Init builds from
    /// them.
    /// </summary>
    public class ConfigPos
    {
        private int cardIndex;
        private int _cardType;


        #region PropertyChanged
        /// <summary>
        /// Static read and write hooks shared by all instances; the buffer path passes the variable
        /// name, -1 as buffer id, the axis id as i and the position index as j.
        /// </summary>
        public static event WriteVariableBufferDelegte WriteVariableBufferEvent;
        public delegate bool WriteVariableBufferDelegte(string variableName, int bufferId, object value, int i, int j);
        public static event ReadVariableBufferDelegte ReadVariableBufferEvent;
        public delegate object ReadVariableBufferDelegte(string variableName, int bufferId, int i, int j);
        #endregion

        /// <summary>
        /// Filled by BuildPositionListener or by callers before Init; Init reads it but does not
        /// change it.
        /// </summary>
        public List<PosContent> PosContentList { get; set; } = new List<PosContent>();
        /// <summary>
        /// The outer index is the axis id; Init replaces the whole structure, so references taken
        /// before Init do not see the new items.
        /// </summary>
        private List<List<AxisPosItem>> posItemList = new List<List<AxisPosItem>>();

        public static Dictionary<int, ConfigPos> ConfigPosDict = new Dictionary<int, ConfigPos>();

        public ConfigPos(int cardId, int cardType = 0)
        {
            this.cardIndex = cardId;
            this._cardType = cardType;
        }

        public int AxisCount { get; set; }

        public List<List<AxisPosItem>> PosItemList { get => posItemList; }

        /// <summary>
        /// Returns the item list of one axis; after Init, an index outside 0 to AxisCount-1 throws
        /// ArgumentOutOfRangeException from the list indexer.
        /// </summary>
        public List<AxisPosItem> this[int axisIndex]
        {
            get
            {
                return PosItemList[axisIndex];
            }
        }

        public void Init()
        {
            // Card types below 2 use CommandsManager commands; types 2 and above use the buffer
            // events.
            if (_cardType < 2)
            {
                OmronInit();
            }
            else
            {
                AcsInit();
            }
        }

        private void OmronInit()
        {
            // Creates one empty list per axis so content.AxisID can index directly; an AxisID at
            // or above AxisCount would throw when adding.
            posItemList = new List<List<AxisPosItem>>();
            for (int i = 0; i < AxisCount; i++)
            {
                posItemList.Add(new List<AxisPosItem>());
            }
            foreach (var content in PosContentList)
            {
                // Entries whose position name has no command are skipped; the other three commands
                // are fetched without this check.
                if (!CommandsManager.HasCmd(cardIndex, content.PosName)) continue;
                CardCMD posCmd = CommandsManager.GetCmd(cardIndex, content.PosName);
                CardCMD speedCmd = CommandsManager.GetCmd(cardIndex, content.VelocityName);
                CardCMD stateCmd = CommandsManager.GetCmd(cardIndex, content.StateName);
                CardCMD cmdCmd = CommandsManager.GetCmd(cardIndex, content.CmdName);

                // Initial values come from the commands: position and velocity as float,
                // in-position as bool, plus min, max and default for position and velocity.
                posCmd.TryGet(out float pos_val);
                speedCmd.TryGet(out float speed_val);
                stateCmd.TryGet(out bool state_val);
                posCmd.TryGetScale(out double minPos_val, out double maxPos_val, out double defaultPos_val);
                speedCmd.TryGetScale(out double minSpeed_val, out double maxSpeed_val, out double defaultSpeed_val);
                AxisPosItem posItem = new AxisPosItem
                {
                    Name = content.PosName,
                    InPosition = state_val,
                    Position = pos_val,
                    MinPosition = minPos_val,
                    MaxPosition = maxPos_val,
                    DefaultPosition = defaultPos_val,
                    Velocity = speed_val,
                    MinVelocity = minSpeed_val,
                    MaxVelocity = maxSpeed_val,
                    DefaultVelocity = defaultSpeed_val,
                    SetPosition = (val) =>
                    {
                        posCmd.TrySet(val);
                    },
                    SetVelocity = (val) =>
                    {
                        speedCmd.TrySet(val);
                    },
                    TriggerPosition = () =>
                    {
                        // Pulses the command by writing true, waiting through Delay(50), then
                        // writing false.
                        cmdCmd.TrySet(true);
                        cmdCmd.Delay(50);
                        cmdCmd.TrySet(false);
                    }
                };
                // Visibility is only set when the entry is visible; otherwise the item keeps its
                // own default.
                if (content.IsVisible)
                {
                    posItem.IsVisible = true;
                }

                // Update events push new command values into the item, so position, velocity and
                // in-position follow the card after Init.
                posCmd.UpdateEvent += (s, e) =>
                {
                    posCmd.TryGet(out float val);
                    posItem.Position = val;
                };
                speedCmd.UpdateEvent += (s, e) =>
                {
                    speedCmd.TryGet(out float val);
                    posItem.Velocity = val;
                };
                stateCmd.UpdateEvent += (s, e) =>
                {
                    stateCmd.TryGet(out bool val);
                    posItem.InPosition = val;
                };
                posItemList[content.AxisID].Add(posItem);
            }
        }

        /// <summary>
        /// Builds the same per-axis lists, but every value goes through the static buffer events,
        /// and the scale limits come from the entry itself.
        /// </summary>
        private void AcsInit()
        {
            posItemList = new List<List<AxisPosItem>>();
            for (int i = 0; i < AxisCount; i++)
            {
                posItemList.Add(new List<AxisPosItem>());
            }

            // The foreach casts each element to PosContentExtend, so a plain PosContent in the
            // list throws InvalidCastException.
            foreach (PosContentExtend content in PosContentList)
            {

                // The casts unbox the event result, so a handler must be subscribed and return a
                // boxed float, or a bool for state; with no subscriber the null result throws
                // NullReferenceException, and a boxed value of another type throws
                // InvalidCastException.
                float posVal = (float)ReadVariableBufferEvent?.Invoke(content.ValueName, -1, content.AxisID, (int)content.PosIndex);
                float speedVal = (float)ReadVariableBufferEvent?.Invoke(content.VelocityName, -1, content.AxisID, (int)content.PosIndex);
                bool stateVal = (bool)ReadVariableBufferEvent?.Invoke(content.StateName, -1, content.AxisID, (int)content.PosIndex);
                AxisPosItem posItem = new AxisPosItem
                {
                    Name = content.PosName,
                    InPosition = stateVal,
                    Position = posVal,
                    MinPosition = content.MinPosition,
                    MaxPosition = content.MaxPosition,
                    DefaultPosition = content.DefaultPosition,
                    Velocity = speedVal,
                    MinVelocity = content.MinVelocity,
                    MaxVelocity = content.MaxVelocity,
                    DefaultVelocity = content.DefaultVelocity,
                    SetPosition = (val) =>
                    {
                        WriteVariableBufferEvent?.Invoke(content.ValueName, -1, val, content.AxisID, (int)content.PosIndex);
                    },
                    SetVelocity = (val) =>
                    {
                        WriteVariableBufferEvent?.Invoke(content.VelocityName, -1, val, content.AxisID, (int)content.PosIndex);
                    },
                    TriggerPosition = () =>
                    {
                        WriteVariableBufferEvent?.Invoke(content.CmdName, -1, true, content.AxisID, (int)content.PosIndex);
                        // Holds the command true for 50 ms before writing false, blocking the
                        // calling thread meanwhile.
                        Thread.Sleep(50);
                        WriteVariableBufferEvent?.Invoke(content.CmdName, -1, false, content.AxisID, (int)content.PosIndex);
                    }
                };

                // No update events are wired here; these delegates re-read the buffers only when
                // invoked.
                posItem.UpdatePosition = () =>
                {
                    float val = (float)ReadVariableBufferEvent?.Invoke(content.ValueName, -1, content.AxisID, (int)content.PosIndex);
                    posItem.Position = val;
                };
                posItem.UpdateVelocity = () =>
                {
                    float val = (float)ReadVariableBufferEvent?.Invoke(content.VelocityName, -1, content.AxisID, (int)content.PosIndex);
                    posItem.Velocity = val;
                };
                posItem.UpdateState = () =>
                {
                    bool val = (bool)ReadVariableBufferEvent?.Invoke(content.StateName, -1, content.AxisID, (int)content.PosIndex);
                    posItem.InPosition = val;
                };
                posItemList[content.AxisID].Add(posItem);
            };
        }
    }
}
