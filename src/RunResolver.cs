/*
 * Turns a card configuration script into registered card commanders and IO configurations. Each
 * public entry point gets the script from a file or a string, picks a card helper, and parses the
 * script with an ANTLR grammar. The older CardConfig grammar goes through RunVisitor and then
 * RunListener. The CardConfigV2 grammar goes through RunVisitorV2, whose BuildCMDV2Visitor yields
 * commanders and IO sets keyed by card index. Results land in the shared registries
 * CommandsManager and ConfigIOHelper.IOs. RunVisitor stores its parse tree in the static field
 * tree, which RunListener then walks, so for one script the two must run in that order.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using ConfigResolver.DataStruct;
using MwFramework.Device;
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

namespace ConfigResolver
{
    public static class RunResolver
    {
        /// <summary>
        /// Parse tree of the last script handled by RunVisitor. RunListener walks whatever is
        /// stored here. RunVisitorV2 keeps its own local tree and never touches this field.
        /// </summary>
        private static CardConfigParser.ProgramContext tree;

        /// <summary>
        /// Builds a UMAC helper around the given command object. If the card index is already
        /// registered, it returns true without opening the file. Otherwise it reads the whole file
        /// and always takes the V2 pipeline, with no version check.
        /// </summary>
        public static bool UmacInit(int cardIndex, Type omrontype, string configFilePath, ICardCommand cardCommand, Func<ICardCommand> getNewAPI)
        {
            ICardHelper cardHelper = new UmacDataHelper(omrontype, cardIndex, cardCommand, getNewAPI)
            {
                CardCommand = cardCommand
            };

            if (CommandsManager.IsCardLoaded(cardIndex))
                return true;
            using (var reader = new StreamReader(configFilePath))
            {
                var script = reader.ReadToEnd();
                return UmacInitScriptV2(cardIndex, omrontype, cardHelper, script);
            }
        }

        /// <summary>
        /// Unlike the Omron and ACS V2 variants, this method does not call
        /// CommandsManager.IsCardLoaded; UmacInit makes that check before calling it. On success it
        /// opens each commander and loads it under its own key, which may differ from cardIndex. It
        /// also initialises each IO set and adds it to ConfigIOHelper.IOs. On a syntax error it
        /// registers nothing and returns false.
        /// </summary>
        public static bool UmacInitScriptV2(int cardIndex, Type omrontype, ICardHelper cardHelper, string script, bool testMode = false)
        {
            if (RunVisitorV2(script, cardIndex, cardHelper, out BuildCMDV2Visitor build, out ConfigErrorListener configErrListener, testMode))
            {
                foreach (var commanderItem in build.CardCommanderDict)
                {
                    commanderItem.Value.IsOpen = true;
                    CommandsManager.LoadCard(commanderItem.Key, commanderItem.Value);
                }
                foreach (var ioitem in build.ConfigIODict)
                {
                    ioitem.Value.IOInit();
                    ConfigIOHelper.IOs.Add(ioitem.Key, new ConfigIO(ioitem.Value));
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs under lockObj. The grammar is chosen by a plain substring test: any occurrence of
        /// "Version:2" anywhere in the text sends the script to the V2 path, and anything else goes
        /// to the older grammar.
        /// </summary>
        public static bool OmronInit(int cardIndex, Type omrontype, string configFilePath)
        {
            lock (lockObj)
            {
                using (var reader = new StreamReader(configFilePath))
                {
                    var script = reader.ReadToEnd();
                    if (script.Contains("Version:2"))
                    {
                        return OmronInitScriptV2(cardIndex, omrontype, script);
                    }
                    else
                    {
                        return OmronInitScript(cardIndex, omrontype, script);
                    }
                }
            }
        }

        /// <summary>
        /// Same as OmronInit, but asks the V2 visitor for separate servo handling (testMode false,
        /// isSeparateServo true). A script without "Version:2" drops that request and takes the
        /// older path.
        /// </summary>
        public static bool OmronInitSeparateServo(int cardIndex, Type omrontype, string configFilePath)
        {
            lock (lockObj)
            {
                using (var reader = new StreamReader(configFilePath))
                {
                    var script = reader.ReadToEnd();
                    if (script.Contains("Version:2"))
                    {
                        return OmronInitScriptV2(cardIndex, omrontype, script,false,true);
                    }
                    else
                    {
                        return OmronInitScript(cardIndex, omrontype, script);
                    }
                }
            }
        }

        /// <summary>
        /// Always uses the V2 pipeline with an ACS helper. The omrontype argument is passed through
        /// as the helper's type.
        /// </summary>
        public static bool AcsInit(int cardIndex, Type omrontype, string configFilePath)
        {
            using (var reader = new StreamReader(configFilePath))
            {
                var script = reader.ReadToEnd();
                return AcsInitScriptV2(cardIndex, omrontype, script);
            }
        }

        /// <summary>
        /// Returns true without parsing when the card index is already loaded. The helper is
        /// constructed before that check either way.
        /// </summary>
        public static bool AcsInitScriptV2(int cardIndex, Type omrontype, string script, bool testMode = false)
        {
            ICardHelper cardHelper = new AcsNewDataHelper(omrontype, cardIndex);
            if (CommandsManager.IsCardLoaded(cardIndex))
                return true;
            if (RunVisitorV2(script, cardIndex, cardHelper, out BuildCMDV2Visitor build, out ConfigErrorListener configErrListener, testMode))
            {
                foreach (var commanderItem in build.CardCommanderDict)
                {
                    commanderItem.Value.IsOpen = true;
                    CommandsManager.LoadCard(commanderItem.Key, commanderItem.Value);
                }
                foreach (var ioitem in build.ConfigIODict)
                {
                    ioitem.Value.IOInit();
                    ConfigIOHelper.IOs.Add(ioitem.Key, new ConfigIO(ioitem.Value));
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool DeltaInitS(int cardIndex, ICardHelper cardHelper, string scriptPath)
        {
            using (var reader = new StreamReader(scriptPath))
            {
                var script = reader.ReadToEnd();
                return DeltaInit(cardIndex, cardHelper, script);
            }
        }

        /// <summary>
        /// Runs the V2 pipeline with testMode off and no loaded-card check, so exceptions from the
        /// visitor reach the caller. On success, registration matches the other V2 entry points.
        /// </summary>
        public static bool DeltaInit(int cardIndex, ICardHelper cardHelper, string script)
        {
            if (RunVisitorV2(script, cardIndex, cardHelper, out BuildCMDV2Visitor build, out ConfigErrorListener configErrListener))
            {
                foreach (var commanderItem in build.CardCommanderDict)
                {
                    commanderItem.Value.IsOpen = true;
                    CommandsManager.LoadCard(commanderItem.Key, commanderItem.Value);
                }
                foreach (var ioitem in build.ConfigIODict)
                {
                    ioitem.Value.IOInit();
                    ConfigIOHelper.IOs.Add(ioitem.Key, new ConfigIO(ioitem.Value));
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool GoogalInitS(int cardIndex, ICardHelper cardHelper, string scriptPath)
        {
            using (var reader = new StreamReader(scriptPath))
            {
                var script = reader.ReadToEnd();
                return GoogalInit(cardIndex, cardHelper, script);
            }
        }

        /// <summary>
        /// Same flow as DeltaInit, using the helper the caller supplies.
        /// </summary>
        public static bool GoogalInit(int cardIndex, ICardHelper cardHelper, string script)
        {
            if (RunVisitorV2(script, cardIndex, cardHelper, out BuildCMDV2Visitor build, out ConfigErrorListener configErrListener))
            {
                foreach (var commanderItem in build.CardCommanderDict)
                {
                    commanderItem.Value.IsOpen = true;
                    CommandsManager.LoadCard(commanderItem.Key, commanderItem.Value);
                }
                foreach (var ioitem in build.ConfigIODict)
                {
                    ioitem.Value.IOInit();
                    ConfigIOHelper.IOs.Add(ioitem.Key, new ConfigIO(ioitem.Value));
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// String-based counterpart of OmronInit, taken without the lock. isServoSeparate only has
        /// an effect on the V2 path.
        /// </summary>
        public static bool OmronInitS(int cardIndex, Type omrontype, string script, bool isServoSeparate = false)
        {
            if (script.Contains("Version:2"))
            {
                return OmronInitScriptV2(cardIndex, omrontype, script,false, isServoSeparate);
            }
            else
            {
                return OmronInitScript(cardIndex, omrontype, script);
            }
        }

        /// <summary>
        /// Older-grammar path. It returns true early for a loaded card. Otherwise RunVisitor parses
        /// the script and registers a commander, and RunListener walks the same static tree to
        /// build alarms, IO and positions. Only after both succeed is a new CardCommander loaded
        /// under cardIndex and that card's IO set initialised.
        /// </summary>
        public static bool OmronInitScript(int cardIndex, Type omrontype, string script)
        {
            ICardHelper cardHelper = new OmronDataHelper(omrontype, cardIndex);
            if (CommandsManager.IsCardLoaded(cardIndex))
                return true;
            if (RunVisitor(cardIndex, script, cardHelper, out BuildCMDVisitor buildCMD, out BuildAxisFuncVisitor buildAF, out ConfigErrorListener configErrListener))
            {
                if (RunListener(cardIndex))
                {
                    // Registered under the same index as the commander RunVisitor loaded, and
                    // holding the same two dictionaries.
                    var cardCommand = new CardCommander
                    {
                        IsOpen = true,
                        CmdDict = buildCMD.card_cmd,
                        FuncDict = buildAF.plc_func
                    };
                    CommandsManager.LoadCard(cardIndex, cardCommand);
                    // RunListener ensures an IO entry exists for cardIndex, either from an earlier
                    // run or from its IO listener, so this lookup finds one.
                    ConfigIOHelper.IOs[cardIndex].IOInit();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same early return as the older path, then RunVisitorV2 with the given test and servo
        /// flags. In test mode a visitor exception becomes a false result instead of propagating.
        /// </summary>
        public static bool OmronInitScriptV2(int cardIndex, Type omrontype, string script, bool testMode = false, bool isSeparateServo=false)
        {
            ICardHelper cardHelper = new OmronDataHelper(omrontype, cardIndex);
            if (CommandsManager.IsCardLoaded(cardIndex))
                return true;
            if (RunVisitorV2(script, cardIndex, cardHelper, out BuildCMDV2Visitor build, out ConfigErrorListener configErrListener, testMode,isSeparateServo))
            {
                foreach (var commanderItem in build.CardCommanderDict)
                {
                    commanderItem.Value.IsOpen = true;
                    CommandsManager.LoadCard(commanderItem.Key, commanderItem.Value);
                }
                foreach (var ioitem in build.ConfigIODict)
                {
                    ioitem.Value.IOInit();
                    ConfigIOHelper.IOs.Add(ioitem.Key, new ConfigIO(ioitem.Value));
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Dry run of the older grammar with TestCardHelper. It reports syntax errors, the helper's
        /// parse info and its error text through the out parameters. RunVisitor still registers a
        /// commander in CommandsManager, and on success the card's IO entry is initialised.
        /// Exceptions are printed to the console and rethrown.
        /// </summary>
        public static bool EasyTest(int cardIndex, string configFilePath, out string syntaxError, out string parseResult, out string parseError)
        {
            var testCardHelper = new TestCardHelper();
            using (var reader = new StreamReader(configFilePath))
            {
                var script = reader.ReadToEnd();
                try
                {
                    if (RunVisitor(cardIndex, script, testCardHelper, out BuildCMDVisitor buildCMD, out BuildAxisFuncVisitor buildAF, out ConfigErrorListener configErrListener))
                    {
                        syntaxError = configErrListener.SyntaxErrorInfo;
                        parseResult = testCardHelper.ParseInfo;
                        parseError = testCardHelper.ErrorInfo;
                        if (RunListener(cardIndex))
                        {
                            ConfigIOHelper.IOs[cardIndex].IOInit();
                            return true;
                        }
                    }
                    else
                    {
                        syntaxError = configErrListener.SyntaxErrorInfo;
                        parseResult = testCardHelper.ParseInfo;
                        parseError = testCardHelper.ErrorInfo;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    throw;
                }
                // Reached only when RunListener reports failure; all three outputs are then
                // cleared.
                syntaxError = "";
                parseResult = "";
                parseError = "";
                return false;
            }
        }

        /// <summary>
        /// Same as EasyTest, but takes the script text instead of a file path.
        /// </summary>
        public static bool EasyTestScript(int cardIndex, string script, out string syntaxError, out string parseResult, out string parseError)
        {
            var testCardHelper = new TestCardHelper();
            syntaxError = "";
            try
            {
                if (RunVisitor(cardIndex, script, testCardHelper, out BuildCMDVisitor buildCMD, out BuildAxisFuncVisitor buildAF, out ConfigErrorListener configErrListener))
                {
                    syntaxError = configErrListener.SyntaxErrorInfo;
                    parseResult = testCardHelper.ParseInfo;
                    parseError = testCardHelper.ErrorInfo;
                    if (RunListener(cardIndex))
                    {
                        ConfigIOHelper.IOs[cardIndex].IOInit();
                        return true;
                    }
                }
                else
                {
                    syntaxError = configErrListener.SyntaxErrorInfo;
                    parseResult = testCardHelper.ParseInfo;
                    parseError = testCardHelper.ErrorInfo;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            syntaxError = "";
            parseResult = "";
            parseError = "";
            return false;
        }

        /// <summary>
        /// Dry run of the V2 grammar with testMode on, so a visitor exception returns false. No
        /// commander is loaded into CommandsManager. Only IO sets are initialised and stored, by
        /// indexer assignment instead of Add. Exceptions outside the visitor are printed and
        /// rethrown.
        /// </summary>
        public static bool EasyTestScriptV2(int cardIndex, string script, out string syntaxError, out string parseResult, out string parseError)
        {
            var testCardHelper = new TestCardHelper();
            syntaxError = "";
            try
            {
                if (RunVisitorV2(script, cardIndex, testCardHelper, out BuildCMDV2Visitor build, out ConfigErrorListener configErrListener,true))
                {
                    syntaxError = configErrListener.SyntaxErrorInfo;
                    parseResult = testCardHelper.ParseInfo;
                    parseError = testCardHelper.ErrorInfo;
                    foreach (var ioitem in build.ConfigIODict)
                    {
                        ioitem.Value.IOInit();
                        ConfigIOHelper.IOs[ioitem.Key] = new ConfigIO(ioitem.Value);
                    }
                    return true;
                }
                else
                {
                    syntaxError = configErrListener.SyntaxErrorInfo;
                    parseResult = testCardHelper.ParseInfo;
                    parseError = testCardHelper.ErrorInfo;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            syntaxError = "";
            parseResult = "";
            parseError = "";
            return false;
        }


        /// <summary>
        /// Parses with the older grammar and keeps the tree in the static field for RunListener.
        /// BuildCMDVisitor builds the command dictionary, which is registered at once inside a
        /// commander. BuildAxisFuncVisitor, constructed from that first visitor, then fills in the
        /// function dictionary on the same object. The commander stays registered even after syntax
        /// errors; in that case IsOpen is false and false is returned.
        /// </summary>
        private static bool RunVisitor(int cardIndex, string input, ICardHelper cardHelper, out BuildCMDVisitor cmd, out BuildAxisFuncVisitor axisFunc, out ConfigErrorListener configErrListener)
        {
            var stream = new AntlrInputStream(input);
            var lexer = new CardConfigLexer(stream);
            var tokens = new CommonTokenStream(lexer);
            var parser = new CardConfigParser(tokens);
            // Replaces the default listeners so every syntax error is captured in
            // configErrListener. Parsing recovers and goes on, so the visitors still run on a tree
            // that may contain errors.
            parser.RemoveErrorListeners();
            configErrListener = new ConfigErrorListener();
            parser.AddErrorListener(configErrListener);
            tree = parser.program();
            cmd = new BuildCMDVisitor(cardHelper);
            cmd.Visit(tree);

            var cardCommand = new CardCommander
            {
                IsOpen = true,
                CmdDict = cmd.card_cmd
            };

            CommandsManager.LoadCard(cardIndex, cardCommand);

            axisFunc = new BuildAxisFuncVisitor(cmd);
            axisFunc.Visit(tree);
            cardCommand.FuncDict = axisFunc.plc_func;
            cardCommand.IsOpen = configErrListener.SyntaxErrorInfo == "";
            return cardCommand.IsOpen;
        }

        /// <summary>
        /// Parses with the V2 grammar into a local tree and lets BuildCMDV2Visitor build commanders
        /// and IO sets for the card index and servo mode. Registration is left to the caller. An
        /// exception while visiting yields false in test mode and is rethrown otherwise. Without an
        /// exception, the result is true only if no syntax error was recorded.
        /// </summary>
        private static bool RunVisitorV2(string input, int cardIndex, ICardHelper cardHelper, out BuildCMDV2Visitor cmd, out ConfigErrorListener configErrListener, bool testMode = false, bool isSeparateServo = false)
        {
            var stream = new AntlrInputStream(input);
            var lexer = new CardConfigV2Lexer(stream);
            var tokens = new CommonTokenStream(lexer);
            var parser = new CardConfigV2Parser(tokens);
            parser.RemoveErrorListeners();
            configErrListener = new ConfigErrorListener();
            parser.AddErrorListener(configErrListener);
            CardConfigV2Parser.ProgramContext tree = parser.program();
            cmd = new BuildCMDV2Visitor(cardHelper,cardIndex,isSeparateServo);
            cmd.TestMode = testMode;
            try
            {
                cmd.Visit(tree);
            }
            catch (Exception)
            {
                if (testMode)
                    return false;
                else throw;
                
            }
            return configErrListener.SyntaxErrorInfo == "";
        }

        /// <summary>
        /// Walks the tree last stored by RunVisitor with three listeners in order: alarms, then IO,
        /// then positions. The IO listener runs only if ConfigIOHelper.IOs has no entry for the
        /// card, so an existing IO set is kept and not rebuilt. This method returns true in every
        /// case.
        /// </summary>
        private static bool RunListener(int cardIndex)
        {
            var walker = new ParseTreeWalker();

            var alarmListener = new BuildAlarmListener();
            walker.Walk(alarmListener, tree);

            if (!ConfigIOHelper.IOs.ContainsKey(cardIndex))
            {
                var ioListener = new BuildIOListener(cardIndex);
                walker.Walk(ioListener, tree);
                ConfigIOHelper.IOs[cardIndex] = new ConfigIO(ioListener.ConfigIO);
            }
            BuildPositionListener posListener = new BuildPositionListener(cardIndex);
            walker.Walk(posListener, tree);
            return true;
        }

        /// <summary>
        /// Taken only by OmronInit and OmronInitSeparateServo.
        /// </summary>
        private static object lockObj = new object();

        /// <summary>
        /// ACS setup without the grammar. AcsDataHelper reads an IO file and a position file, each
        /// only if it exists. Results are stored under cardIndex by indexer assignment. If neither
        /// file exists, it still returns true. Any exception ends in false, with its message in
        /// err.
        /// </summary>
        public static bool AcsInit(int cardIndex, string configFilePathIO, string configFilePathPosition, out string err)
        {
            err = "";
            try
            {
                var dataHelper = new AcsDataHelper(cardIndex, configFilePathIO, configFilePathPosition);

                if (File.Exists(configFilePathIO))
                {
                    var configIO = dataHelper.ReadIOConfig();
                    ConfigIOHelper.IOs[cardIndex] = new ConfigIO(configIO);
                }
                if (File.Exists(configFilePathPosition))
                {
                    var configPos = dataHelper.ReadPosConfig();
                    ConfigPos.ConfigPosDict[cardIndex] = configPos;
                }

                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            return false;
        }
    }



}
