/*
 * Plain data records describing one IO entry: identity, type, name, feature, grouping, visibility
 * and bound state. IOContentExtend adds the index and name of a linked command and state. No
 * member holds logic; IsVisible starts true and every other field starts at its type default.
 */
using System;

namespace ConfigResolver.DataStruct {
    public class IOContent {
        public string Guid
        {
            set;
            get;
        }

        public IOType IOType
        {
            set;
            get;
        }

        public string IOName
        {
            set;
            get;
        }


        public string IOFeature {
            set;
            get;
        }

        public string GroupName
        {
            set;
            get;
        }
        public int GroupIndex
        {
            set;
            get;
        }

        public string InnerGroupName
        {
            set;
            get;
        }
        public int InnerGroupIndex
        {
            set;
            get;
        }


        public bool IsVisible
        {
            set;
            get;
        } = true;


        public int ID
        {
            set;
            get;
        }


        public string GeneralType
        {
            set;
            get;
        }


        public string BindState
        {
            set;
            get;
        }
    }

    public class IOContentExtend : IOContent
    {
        public int CmdIndex { get; set; }
        public int StateIndex { get; set; }
        public string CmdName { get; set; }
        public string StateName { get; set; }
    }
}
