/*
 * Turns a numeric pattern code into a strongly typed card command and then stamps the configured
 * range and default onto it. A caller passes the pattern to ResolveState or ResolveArrState, and
 * the switch maps it to a CLR value type and calls the matching abstract generic method, which
 * each card subclass implements to bind the named member. The returned command then goes through
 * SetMaxMin, which writes min, max and default in that type. A command that cannot be typed there
 * makes the call throw instead of returning.
 */
using ConfigResolver.DataStruct;
using System;
using System.Collections.Generic;

namespace ConfigResolver
{
    /// <summary>
    /// Base for the per-card helpers: subclasses supply CardType and the four abstract resolve
    /// methods, while the pattern dispatch and range stamping are shared here.
    /// </summary>
    public abstract class AbstractCardHelper : ICardHelper
    {
        /// <summary>
        /// Short name of the card family, returned by each subclass as a constant string.
        /// </summary>
        public abstract string CardType { get; }

        public abstract bool BuildComplete();

        /// <summary>
        /// Resolves a boolean member whose stored value is the logical inverse of what callers see;
        /// the dispatch below picks it for CardConfigParser.NEG_BOOL_TYPE.
        /// </summary>
        public abstract CardCMD ResolveStateNegBool(List<string> prev_str, List<string> propertyName, string showName);

        /// <summary>
        /// Resolves one element of an array member, chosen by arrIndex, as a command of type T.
        /// </summary>
        public abstract CardCMD ResolveArrState<T>(List<string> prev_str, int arrIndex, List<string> propertyName, string showName) where T : struct;

        public abstract CardCMD ResolveArrStateNegBool(List<string> prev_str, int arrIndex, List<string> propertyName, string showName);

        /// <summary>
        /// Resolves a scalar member as a command of type T; the base calls it once per ResolveState
        /// call, with T chosen by the pattern.
        /// </summary>
        public abstract CardCMD ResolveState<T>(List<string> prev_str, List<string> propertyName, string showName) where T : struct;

        /// <summary>
        /// Scalar entry point: the pattern picks T, the subclass builds the command, and then min,
        /// max and df are converted to T and stored on it.
        /// </summary>
        public CardCMD ResolveState(int pattern, List<string> prev_str, List<string> propertyName, string showName, double min, double max, double df)
        {
            CardCMD cmd = null;
            // A pattern that matches no case leaves cmd null, which SetMaxMin rejects, so unknown
            // codes end in the exception below rather than in a null result.
            switch (pattern)
            {
                // Pulse and edge patterns carry no type of their own and are all bound as plain
                // Boolean members.
                case CardConfigParser.NPPULSE:
                case CardConfigParser.PNPULSE:
                case CardConfigParser.PPULSE:
                case CardConfigParser.NPULSE:
                case CardConfigParser.UP:
                case CardConfigParser.DOWN:
                case CardConfigParser.BOOL_TYPE:
                    {
                        //同原始连接方式
                        cmd = this.ResolveState<Boolean>(prev_str, propertyName, showName);

                    }
                    break;
                // Inverted booleans go to the subclass's dedicated method instead of
                // ResolveState<Boolean>.
                case CardConfigParser.NEG_BOOL_TYPE:
                    {
                        cmd = this.ResolveStateNegBool(prev_str, propertyName, showName);
                    }
                    break;
                case CardConfigParser.BYTE_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveState<Byte>(prev_str, propertyName, showName);
                    }
                    break;
                // Char is a 16-bit code unit; its range is filled through UInt16 in SetMaxMin.
                case CardConfigParser.CHAR_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveState<Char>(prev_str, propertyName, showName);
                    }
                    break;
                case CardConfigParser.SHORT_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveState<Int16>(prev_str, propertyName, showName);

                    }
                    break;
                case CardConfigParser.INT_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveState<Int32>(prev_str, propertyName, showName);

                    }
                    break;
                case CardConfigParser.LONG_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveState<Int64>(prev_str, propertyName, showName);
                    }
                    break;
                case CardConfigParser.USHORT_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveState<UInt16>(prev_str, propertyName, showName);
                    }
                    break;
                case CardConfigParser.UINT_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveState<UInt32>(prev_str, propertyName, showName);
                    }
                    break;
                case CardConfigParser.ULONG_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveState<UInt64>(prev_str, propertyName, showName);
                    }
                    break;
                case CardConfigParser.FLOAT_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveState<Single>(prev_str, propertyName, showName);

                    }
                    break;
                case CardConfigParser.DOUBLE_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveState<Double>(prev_str, propertyName, showName);
                    }
                    break;
            }
            // Runs for every pattern. The message is built from propertyName[0], so propertyName
            // must hold at least one entry even on the failure path.
            if (!SetMaxMin(ref cmd, max, min, df))
            {
                throw new Exception(propertyName[0] + "命令构造失败，解析dll错误");
            }
            return cmd;
        }

        /// <summary>
        /// Array counterpart of the method above: the same pattern-to-type mapping, with arrIndex
        /// handed through unchanged to the subclass.
        /// </summary>
        public CardCMD ResolveArrState(int pattern, List<string> prev_str, int arrIndex, List<string> propertyName, string showName, double min, double max, double df)
        {
            CardCMD cmd = null;
            switch (pattern)
            {
                case CardConfigParser.NPPULSE:
                case CardConfigParser.PNPULSE:
                case CardConfigParser.PPULSE:
                case CardConfigParser.NPULSE:
                case CardConfigParser.UP:
                case CardConfigParser.DOWN:
                case CardConfigParser.BOOL_TYPE:
                    {
                        //同原始连接方式
                        cmd = this.ResolveArrState<Boolean>(prev_str, arrIndex, propertyName, showName);

                    }
                    break;
                case CardConfigParser.NEG_BOOL_TYPE:
                    {
                        cmd = this.ResolveArrStateNegBool(prev_str, arrIndex, propertyName, showName);
                    }
                    break;
                case CardConfigParser.BYTE_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveArrState<Byte>(prev_str, arrIndex, propertyName, showName);
                    }
                    break;
                case CardConfigParser.CHAR_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveArrState<Char>(prev_str, arrIndex, propertyName, showName);
                    }
                    break;
                case CardConfigParser.SHORT_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveArrState<Int16>(prev_str, arrIndex, propertyName, showName);

                    }
                    break;
                case CardConfigParser.INT_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveArrState<Int32>(prev_str, arrIndex, propertyName, showName);

                    }
                    break;
                case CardConfigParser.LONG_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveArrState<Int64>(prev_str, arrIndex, propertyName, showName);
                    }
                    break;
                case CardConfigParser.USHORT_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveArrState<UInt16>(prev_str, arrIndex, propertyName, showName);
                    }
                    break;
                case CardConfigParser.UINT_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveArrState<UInt32>(prev_str, arrIndex, propertyName, showName);
                    }
                    break;
                case CardConfigParser.ULONG_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveArrState<UInt64>(prev_str, arrIndex, propertyName, showName);
                    }
                    break;
                case CardConfigParser.FLOAT_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveArrState<Single>(prev_str, arrIndex, propertyName, showName);

                    }
                    break;
                case CardConfigParser.DOUBLE_TYPE:
                    {
                        //同原始连接方式
                        cmd = ResolveArrState<Double>(prev_str, arrIndex, propertyName, showName);
                    }
                    break;
            }
            // Same rule as the scalar path: a null or unrecognised command throws.
            if (!SetMaxMin(ref cmd, max, min, df))
            {
                throw new Exception(propertyName[0] + "命令构造失败，解析dll错误");
            }
            return cmd;
        }

        /// <summary>
        /// Matches the command's runtime generic type and writes the three double values converted
        /// to it. Returns false when no case fits, including when cmd is null, since type patterns
        /// never match null.
        /// </summary>
        private bool SetMaxMin(ref CardCMD cmd, double max, double min, double df)
        {
            switch (cmd)
            {
                // Boolean commands take no range, so min, max and df are ignored, but the call
                // still counts as success.
                case CardCMD<Boolean> tmp:
                    break;
                case CardCMD<Byte> tmp:
                    // Explicit double-to-integer casts drop the fraction toward zero, e.g. a min
                    // of 1.9 becomes 1 and a max of 254.7 becomes 254.
                    tmp.Min = (Byte)min;
                    tmp.Max = (Byte)max;
                    tmp.Default = (Byte)df;
                    break;
                case CardCMD<Char> tmp:
                    // The double is narrowed to UInt16 first and then used as a character code,
                    // e.g. 65.0 becomes 65 and then 'A'.
                    tmp.Min = (Char)(UInt16)min;
                    tmp.Max = (Char)(UInt16)max;
                    tmp.Default = (Char)(UInt16)df;
                    break;
                case CardCMD<Int16> tmp:
                    tmp.Min = (Int16)min;
                    tmp.Max = (Int16)max;
                    tmp.Default = (Int16)df;
                    break;
                case CardCMD<Int32> tmp:
                    tmp.Min = (Int32)min;
                    tmp.Max = (Int32)max;
                    tmp.Default = (Int32)df;
                    break;
                case CardCMD<Int64> tmp:
                    tmp.Min = (Int64)min;
                    tmp.Max = (Int64)max;
                    tmp.Default = (Int64)df;
                    break;
                case CardCMD<UInt16> tmp:
                    tmp.Min = (UInt16)min;
                    tmp.Max = (UInt16)max;
                    tmp.Default = (UInt16)df;
                    break;
                case CardCMD<UInt32> tmp:
                    tmp.Min = (UInt32)min;
                    tmp.Max = (UInt32)max;
                    tmp.Default = (UInt32)df;
                    break;
                case CardCMD<UInt64> tmp:
                    tmp.Min = (UInt64)min;
                    tmp.Max = (UInt64)max;
                    tmp.Default = (UInt64)df;
                    break;
                case CardCMD<Single> tmp:
                    // Narrowing to Single can round, e.g. 0.1 is stored as the nearest float.
                    tmp.Min = (Single)min;
                    tmp.Max = (Single)max;
                    tmp.Default = (Single)df;
                    break;
                case CardCMD<Double> tmp:
                    // Double commands keep the values exactly as given.
                    tmp.Min = min;
                    tmp.Max = max;
                    tmp.Default = df;
                    break;
                default:
                    return false;
            }
            return true;
        }
    }
}
