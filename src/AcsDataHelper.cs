/*
 * Reads two comma-separated text files for one ACS card and turns them into IO and position
 * configuration objects. Each file is read whole and split into lines, and every line is keyed by
 * its first field. Cmd lines set address names that are copied onto each later entry line, while
 * IO or Position lines each become one content record. After parsing, the IO records get
 * sequential IDs, and both result objects run their own initialisation before being returned. The
 * inherited resolve methods each throw NotImplementedException here.
 */
using ConfigResolver.DataStruct;
using System;
using System.Collections.Generic;
using System.IO;

namespace ConfigResolver
{
    /// <summary>
    /// 其实这一部分的代码应该写在ACS.dll的，但是当时想着减少dll数量，所以写到这里了，这里面其实使用ACS的方式去处理的IO和Motor配置文件
    /// </summary>
    class AcsDataHelper : AbstractCardHelper
    {
        /// <summary>
        /// Card number passed to every configuration object this helper builds.
        /// </summary>
        int cardIndex = 0;
        /// <summary>
        /// Path of the IO table read by ReadIOConfig; the file is opened anew on every call.
        /// </summary>
        string configFilePathIO;
        /// <summary>
        /// Path of the axis position table read by ReadPosConfig.
        /// </summary>
        string configFilePathPosition;

        public AcsDataHelper(int cardIndex_, string configFilePathIO_, string configFilePathPosition_)
        {
            cardIndex = cardIndex_;
            configFilePathIO = configFilePathIO_;
            configFilePathPosition = configFilePathPosition_;
        }


        public override string CardType => "ACS";

        public override bool BuildComplete() => true;

        /// <summary>
        /// All four resolve overrides throw, so the base ResolveState and ResolveArrState fail for
        /// this helper whenever a pattern matches.
        /// </summary>
        public override CardCMD ResolveArrState<T>(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            throw new NotImplementedException();
        }

        public override CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName)
        {
            throw new NotImplementedException();
        }

        public override CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName)
        {
            throw new NotImplementedException();
        }

        public override CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Parses the IO file into a ConfigIOV1. A missing or unreadable file, or a short or
        /// non-numeric IO row, throws, and no partial result is returned.
        /// </summary>
        public ConfigIOV1 ReadIOConfig()
        {
            ConfigIOV1 backVal = new ConfigIOV1(cardIndex);
            string cmd_address = "";
            string state_address = "";
            using (StreamReader sr = new StreamReader(configFilePathIO))
            {
                // Lines are split on '\n' only. The Trim below removes a trailing '\r', so CRLF
                // files parse too, and a blank line yields a single empty field that matches no
                // key and is skipped.
                string configStr = sr.ReadToEnd();
                string[] configParams = configStr.Split('\n');
                foreach (var item in configParams)
                {
                    string[] dataStrArray = item.Trim().Split(',');
                    if (dataStrArray.Length == 0)
                    {
                        continue;
                    }
                    // Cmd rows are compared without trimming each field, so the key and address
                    // must sit directly against the commas. The address is held in a local and
                    // copied onto IO rows that come after it; IO rows above a Cmd row keep the
                    // earlier or empty value.
                    if (dataStrArray[0] == "Cmd")
                    {
                        if (dataStrArray.Length < 3)
                        {
                            throw new Exception("Cmd配置长度错误");
                        }
                        if (dataStrArray[1] == "命令地址") cmd_address = dataStrArray[2];
                        else if (dataStrArray[1] == "状态地址") state_address = dataStrArray[2];
                    }
                    else if (dataStrArray[0] == "IO")
                    {
                        // An IO row needs ten fields: IO, name, general type, command index, state
                        // index, group name, group index, inner group name, inner group index and
                        // feature. Extra fields are ignored.
                        if (dataStrArray.Length < 10)
                        {
                            throw new Exception("IO配置长度错误");
                        }
                        IOContentExtend ioContent = new IOContentExtend();
                        ioContent.IOName = dataStrArray[1].Trim();
                        ioContent.GeneralType = dataStrArray[2].Trim();
                        if (!Int32.TryParse(dataStrArray[3].Trim(), out int cmdIndex))
                        {
                            throw new Exception("所在命令序号数据类型错误");
                        }
                        ioContent.CmdIndex = cmdIndex;
                        if (!Int32.TryParse(dataStrArray[4].Trim(), out int stateIndex))
                        {
                            throw new Exception("所在命令序号数据类型错误");
                        }
                        ioContent.StateIndex = stateIndex;
                        ioContent.GroupName = dataStrArray[5].Trim();
                        if (!Int32.TryParse(dataStrArray[6].Trim(), out int groupIndex))
                        {
                            throw new Exception("所在工位序号数据类型错误");
                        }
                        ioContent.GroupIndex = groupIndex;
                        ioContent.InnerGroupName = dataStrArray[7].Trim();
                        if (!Int32.TryParse(dataStrArray[8].Trim(), out int innerGroupIndex))
                        {
                            throw new Exception("小组序号数据类型错误");
                        }
                        ioContent.InnerGroupIndex = innerGroupIndex;
                        ioContent.IOFeature = dataStrArray[9].Trim();
                        ioContent.IOType = IOType.control;
                        // A command index of -1 marks the entry as IOType.state; any other number
                        // leaves it IOType.control.
                        if (ioContent.CmdIndex == -1)
                        {
                            ioContent.IOType = IOType.state;
                        }
                        ioContent.CmdName = cmd_address;
                        ioContent.StateName = state_address;
                        backVal.IOContentList.Add(ioContent);
                    }
                }
            }
            // IDs follow file order among IO rows and start at 0, so reordering rows in the file
            // changes each entry's ID.
            for (int i = 0; i < backVal.IOContentList.Count; i++)
            {
                backVal.IOContentList[i].ID = i;
            }
            // Called only after every ID has been assigned.
            backVal.AcsIOInit();
            return backVal;
        }

        /// <summary>
        /// Parses the position file into a ConfigPos tagged with the ACS card type. It uses the
        /// same line and Cmd handling as ReadIOConfig, but with four address keys.
        /// </summary>
        public ConfigPos ReadPosConfig()
        {

            ConfigPos backVal = new ConfigPos(cardIndex, (int)DataStruct.CardType.Acs);
            string value_address = "";
            string cmd_address = "";
            string state_address = "";
            string velocity_address = "";
            using (StreamReader sr = new StreamReader(configFilePathPosition))
            {
                string configStr = sr.ReadToEnd();
                string[] configParams = configStr.Split('\n');
                foreach (var item in configParams)
                {
                    string[] dataStrArray = item.Trim().Split(',');
                    if (dataStrArray.Length == 0)
                    {
                        continue;
                    }
                    if (dataStrArray[0] == "Cmd")
                    {
                        if (dataStrArray.Length < 3)
                        {
                            throw new Exception("Cmd配置长度错误");
                        }
                        // The four keys fill the value, command, state and velocity addresses; a
                        // Cmd row with any other key is accepted and changes nothing.
                        if (dataStrArray[1] == "值地址") value_address = dataStrArray[2];
                        else if (dataStrArray[1] == "命令地址") cmd_address = dataStrArray[2];
                        else if (dataStrArray[1] == "状态地址") state_address = dataStrArray[2];
                        else if (dataStrArray[1] == "速度地址") velocity_address = dataStrArray[2];
                    }
                    else if (dataStrArray[0] == "Position")
                    {
                        // A Position row needs ten fields: Position, name, axis number, position
                        // index, default, minimum and maximum position, then default, minimum and
                        // maximum velocity.
                        if (dataStrArray.Length < 10)
                        {
                            throw new Exception("Position配置长度错误");
                        }
                        PosContentExtend content = new PosContentExtend() { PosName = dataStrArray[1].Trim() };

                        if (Int32.TryParse(dataStrArray[2].Trim(), out Int32 axisID) == false)
                        {
                            throw new Exception("轴号数据类型错误");
                        }
                        content.AxisID = axisID;
                        // AxisCount grows to one more than the highest axis number seen, e.g. rows
                        // on axes 0 and 3 give 4, so gaps between axis numbers still count.
                        backVal.AxisCount = Math.Max(backVal.AxisCount, axisID + 1);

                        if (!Int32.TryParse(dataStrArray[3].Trim(), out Int32 index))
                        {
                            throw new Exception("索引号数据类型错误");
                        }
                        content.PosIndex = index;

                        // Double.TryParse uses the current culture, so the decimal separator in
                        // the file must match the machine's setting.
                        if (!Double.TryParse(dataStrArray[4].Trim(), out Double defaultPosition))
                        {
                            throw new Exception("默认位置数据类型错误");
                        }
                        content.DefaultPosition = defaultPosition;

                        if (!Double.TryParse(dataStrArray[5].Trim(), out Double minPosition))
                        {
                            throw new Exception("位置最小值数据类型错误");
                        }
                        content.MinPosition = minPosition;
                        if (!Double.TryParse(dataStrArray[6].Trim(), out Double maxPosition))
                        {
                            throw new Exception("位置最大值数据类型错误");
                        }
                        content.MaxPosition = maxPosition;

                        if (!Double.TryParse(dataStrArray[7].Trim(), out Double defaultVelocity))
                        {
                            throw new Exception("默认速度数据类型错误");
                        }
                        content.DefaultVelocity = defaultVelocity;

                        if (!Double.TryParse(dataStrArray[8].Trim(), out Double minVelocity))
                        {
                            throw new Exception("速度最小值数据类型错误");
                        }
                        content.MinVelocity = minVelocity;
                        if (!Double.TryParse(dataStrArray[9].Trim(), out Double maxVelocity))
                        {
                            throw new Exception("速度最大值数据类型错误");
                        }
                        content.MaxVelocity = maxVelocity;
                        content.ValueName = value_address;
                        content.VelocityName = velocity_address;
                        content.CmdName = cmd_address;
                        content.StateName = state_address;

                        backVal.PosContentList.Add(content);
                    }
                }
            }
            // Runs once, after all rows have been added.
            backVal.Init();
            return backVal;
        }

    }

}
