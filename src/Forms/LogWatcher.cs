/*
 * A single log-viewer window shows NLog output live in a rich text box and lets the user filter
 * levels and search the text. StartWatching adds a rich text box target and a catch-all logging
 * rule to the running NLog configuration. SetLevel then turns each level on or off from the Filter
 * menu's checked items. StopWatching removes that rule again when the user closes the window. The
 * window's location, size, level choices and visibility are saved to application settings as they
 * change, and the constructor reads them back. Search keeps a list of hit offsets that TextChanged
 * rebuilds and Return steps through.
 */
namespace JoystickProgrammer.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using NLog;
    using NLog.Config;
    using NLog.Targets;
    using NLog.Windows.Forms;
    using Properties;
    using Telerik.WinControls.UI;

    /// <summary>
    /// Built only through GetInstance, so every caller shares one window; the search state in
    /// _matches is static as well.
    /// </summary>
    public class LogWatcher : RadForm
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created anew by each StartWatching that gets past its guard; it writes formatted events
        /// straight into the log control.
        /// </summary>
        private NLog.Windows.Forms.RichTextBoxTarget _textBoxTarget;
        /// <summary>
        /// The rule StartWatching adds to LogManager.Configuration; StartWatching, SetLevel and
        /// StopWatching all find it by reference.
        /// </summary>
        private LoggingRule _watcherRule;

        /// <summary>
        /// Set on the first GetInstance call and never cleared, so a closed window is hidden and
        /// later reused.
        /// </summary>
        private static LogWatcher _instance;
        /// <summary>
        /// Start offsets of every search hit in the log text, in ascending order as Find returns
        /// them.
        /// </summary>
        private static List<int> _matches;
        /// <summary>
        /// Index into _matches of the hit drawn blue, or -1 when no hit is selected yet; a new
        /// search resets it to -1.
        /// </summary>
        private int _selectedMatch;
        /// <summary>
        /// The selected match original color
        /// </summary>
        /// <remarks>
        /// Note: This was added to fix a reported bug that when searching multiple times, the selection color will
        /// be changed to yellow permanently if: (1) user clicks search, (2) user clicks search again before clicking
        /// a different search match, (3) the selected search result will change to yellow permanently
        /// </remarks>
        private Color _selectedMatchOriginalColor;
        /// <summary>
        /// Length of the highlighted hit, so textBoxSearch_TextChanged can give its colour back.
        /// </summary>
        private int _selectedMatchLength;

        /// <summary>
        /// True represents the forms visibility, note: when false the forms visibility = true = ShowInTaskbar
        /// </summary>
        private bool _watching;

        private IContainer components;
        private System.Windows.Forms.RichTextBox log;
        private CommandBarRowElement commandBarRowElement1;
        private CommandBarStripElement commandBarStrip1;
        private CommandBarSplitButton buttonFilter;
        private RadMenuItem traceToolStripMenuItem;
        private RadMenuItem debugToolStripMenuItem;
        private RadMenuItem infoToolStripMenuItem;
        private RadMenuItem warnToolStripMenuItem;
        private RadMenuItem errorToolStripMenuItem;
        private RadMenuItem fatalToolStripMenuItem;
        private RadCommandBar toolStrip1;
        private CommandBarButton buttonClear;
        private CommandBarTextBox textBoxSearch;
        private CommandBarLabel labelSearchMatchCount;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;

        /// <summary>
        /// True represents the forms visibility, note: when false the forms visibility = true = ShowInTaskbar
        /// </summary>
        public bool Watching
        {
            get { return _watching; }
            set
            {
                // Setting the same value again does nothing, which also stops StartWatching's
                // closing Watching = true from recursing.
                if (_watching == value) return;
                _watching = value;
                // Setting true first records the new state, then shows the window in the taskbar
                // and starts watching.
                if (value)
                {
                    ShowInTaskbar = true;
                    StartWatching();
                    BringToFront();
                }
                else
                {
                    // Setting false only takes the window out of the taskbar; StopWatching removes
                    // the rule before it sets this.
                    ShowInTaskbar = false;
                }
            }
        }

        /// <summary>
        /// Outside test and developer mode, no controls are built and _matches stays null; only the
        /// taskbar flag is set.
        /// </summary>
        private LogWatcher()
        {
            if (!Globals.IsTesting && !Globals.InDeveloperMode)
            {
                // We aren't in a mode that allows the watcher to display, don't show the watcher in the taskbar
                // and don't initialize the log target etc        
                ShowInTaskbar = false;
            }
            else
            {
                // Actually initialize the watcher                
                InitializeComponent();
                // With no search yet, -1 marks "no selected hit" and black is the colour given
                // back to a hit text.
                _matches = new List<int>();
                _selectedMatch = -1;
                _selectedMatchOriginalColor = Color.Black;

                // Set the location and size             
                if (Properties.Settings.Default.LogWatcherLocation != new Point(-1, -1))
                    Location = Properties.Settings.Default.LogWatcherLocation;
                // A saved value of (-1, -1) for location or size means nothing has been stored
                // yet, so the designer values stay.
                if (Properties.Settings.Default.LogWatcherSize != new Size(-1, -1))
                    Size = Properties.Settings.Default.LogWatcherSize;
                // Set level states
                ((RadMenuItem)buttonFilter.Items["traceToolStripMenuItem"]).IsChecked = Properties.Settings.Default.LogWatcherTrace;
                ((RadMenuItem)buttonFilter.Items["debugToolStripMenuItem"]).IsChecked = Properties.Settings.Default.LogWatcherDebug;
                ((RadMenuItem)buttonFilter.Items["infoToolStripMenuItem"]).IsChecked = Properties.Settings.Default.LogWatcherInfo;
                ((RadMenuItem)buttonFilter.Items["warnToolStripMenuItem"]).IsChecked = Properties.Settings.Default.LogWatcherWarn;
                ((RadMenuItem)buttonFilter.Items["errorToolStripMenuItem"]).IsChecked = Properties.Settings.Default.LogWatcherError;
                ((RadMenuItem)buttonFilter.Items["fatalToolStripMenuItem"]).IsChecked = Properties.Settings.Default.LogWatcherFatal;
            }
        }

        // Factory method for instantiating the Log Watcher
        public static LogWatcher GetInstance()
        {
            // Creates the window lazily on first use; later calls return the same object.
            return _instance ?? (_instance = new LogWatcher());
        }

        /// <summary>
        /// Reached from Load and from the Watching setter; each run that passes the guard appends a
        /// progress trace to the log box.
        /// </summary>
        private void StartWatching()
        {
            // The Watching = true at the end re-enters this method through the setter; this guard
            // returns at once then, because the rule is already in the configuration.
            if (LogManager.Configuration.LoggingRules.Contains(_watcherRule)) return;
            // Notify that we are starting and creating the target
            log.Text += "Starting Log Watcher... Please wait." + Environment.NewLine;
            // The Layout pads the upper-case level name on the right to seven characters, so
            // "INFO" becomes "INFO   " and messages line up.
            log.Text += "Creating Target..." + Environment.NewLine;
            // Create the target
            _textBoxTarget = new RichTextBoxTarget
            {
                Name = "textboxTarget",                
                Layout = "${pad:padding=-7:inner:${level:uppercase=true}} ${message} ${callsite:includeNamespace=false:fileName=true:includeSourcePath=false:cleanNamesOfAnonymousDelegates=true:cleanNamesOfAsyncContinuations=true}${exception:format=type,message,method:maxInnerExceptionLevel=5:innerFormat=shortType,message,method}",
                AutoScroll = true,
                MaxLines = 5000,
                FormName = "LogWatcher",
                TargetForm = this,
                TargetRichTextBox = log,
                ControlName = "log",
                AllowAccessoryFormCreation = true,
                MessageRetention = RichTextBoxTargetMessageRetentionStrategy.None,
                UseDefaultRowColoringRules = true
            };           
            // Notify that we are adding the target
            log.Text += "Adding Target..." + Environment.NewLine;
            // Add the target
            LogManager.Configuration.AddTarget(_textBoxTarget);
            // Notify that we are creating the rule(s)
            log.Text += "Creating Rule(s)..." + Environment.NewLine;
            // Create the rule(s)
            _watcherRule = new LoggingRule("*", LogLevel.Debug, _textBoxTarget);
            // Notify that we are adding the rule(s)
            log.Text += "Adding Rule(s)..." + Environment.NewLine;
            // Add the rule(s)    
            LogManager.Configuration.LoggingRules.Add(_watcherRule);
            // Set the level for the target(s)
            SetLevel();
            // Notify that we are done
            log.Text += "The Log Watcher is Running!" + Environment.NewLine;
            // When StartWatching was entered from Load, this runs the setter and shows the window
            // in the taskbar. If the setter itself called StartWatching, _watching is already true
            // and this returns at once.
            Watching = true;
        }

        /// <summary>
        /// Does nothing unless watching, so a second close or a non-user close after a stop skips
        /// the rule work.
        /// </summary>
        private void StopWatching()
        {
            if (!_watching) return;
            // Notify that we are stopping and unloading from configuration
            log.Text += "Stopping Log Watcher... Please Wait." + Environment.NewLine;
            log.Text += "Removing Rule(s)..." + Environment.NewLine;
            // Remove the rule(s)
            if (_watcherRule != null && LogManager.Configuration != null)
            {
                // Only the watcher's own rule is removed; other configured rules and the target
                // object stay in place.
                LogManager.Configuration.LoggingRules.Remove(_watcherRule);
            }
            // Notify that we are reloading the configuration
            log.Text += "Reloading LogManager Configuration..." + Environment.NewLine;
            // Reload the configuration
            LogManager.ReconfigExistingLoggers();
            // Notify that we are done
            log.Text += "The Log Watcher has Stopped." + Environment.NewLine;
            // Clears _watching and removes the window from the taskbar through the setter.
            Watching = false;
        }

        /// <summary>
        /// Reads every Filter menu item, including Trace, and enables or disables that level on the
        /// watcher rule. It logs a summary of each On or Off state, then reconfigures loggers so
        /// the change applies at once.
        /// </summary>
        private void SetLevel()
        {
            // SetLevel relies on StartWatching having added _watcherRule; the index is looked up
            // each call instead of being cached.
            var ruleIndex = LogManager.Configuration.LoggingRules.IndexOf(_watcherRule);

            var logLevelString = "Changing watcher verbosity:" + Environment.NewLine;
            // Each item's Text must be one of the level names GetLogLevel knows; any other text is
            // treated as Trace.
            foreach (RadMenuItem menu in buttonFilter.Items)
            {
                if (menu.IsChecked)
                {
                    LogManager.Configuration.LoggingRules[ruleIndex].EnableLoggingForLevel(GetLogLevel(menu.Text));
                    logLevelString += "\t" + menu.Text + ": On" + Environment.NewLine;
                }
                else
                {
                    LogManager.Configuration.LoggingRules[ruleIndex].DisableLoggingForLevel(GetLogLevel(menu.Text));
                    logLevelString += "\t" + menu.Text + ": Off" + Environment.NewLine;
                }
            }
            // The summary is logged before the reconfigure call below.
            Log.Info(logLevelString);
            // Reload the configuration
            LogManager.ReconfigExistingLoggers();
        }

        /// <summary>
        /// Maps the menu captions to NLog levels; "Trace" and any unmatched string fall through to
        /// the default.
        /// </summary>
        private static LogLevel GetLogLevel(string level)
        {
            switch (level)
            {
                case "Debug":
                    return LogLevel.Debug;
                case "Info":
                    return LogLevel.Info;
                case "Warn":
                    return LogLevel.Warn;
                case "Error":
                    return LogLevel.Error;
                case "Fatal":
                    return LogLevel.Fatal;
                default:
                    return LogLevel.Trace;
            }
        }

        private void LogWatcher_Load(object sender, EventArgs e)
        {
            // Mono raises Load again whenever ShowInTaskbar recreates the handle; while watching
            // is being stopped, that must not start it again.
            if (Globals.IsTorlalorServiceTech || RecreatingHandle && !_watching)
                return;
            // Load is where watching starts for a freshly shown window. It also records the window
            // as visible and hands focus back to the main window.
            StartWatching();
            Properties.Settings.Default.LogWatcherIsVisible = true;
            Properties.Settings.Default.Save();
            // Activating the main window leaves focus with the application's main form rather than
            // the log viewer.
            Globals.MainWindow.Activate();
        }

        private void traceToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            // The handler reads the item's checked state, saves it to settings, then reapplies all
            // six levels through SetLevel. The other five level handlers work the same way.
            Properties.Settings.Default.LogWatcherTrace = ((RadMenuItem)(buttonFilter.Items["traceToolStripMenuItem"])).IsChecked;
            Properties.Settings.Default.Save();
            SetLevel();
        }

        private void debugToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            Properties.Settings.Default.LogWatcherDebug = ((RadMenuItem)(buttonFilter.Items["debugToolStripMenuItem"])).IsChecked;
            Properties.Settings.Default.Save();
            SetLevel();
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {          
            Properties.Settings.Default.LogWatcherInfo = ((RadMenuItem)(buttonFilter.Items["infoToolStripMenuItem"])).IsChecked;
            Properties.Settings.Default.Save();
            SetLevel();
        }

        private void warnToolStripMenuItem_Click(object sender, EventArgs e)
        {           
            Properties.Settings.Default.LogWatcherWarn = ((RadMenuItem)(buttonFilter.Items["warnToolStripMenuItem"])).IsChecked;
            Properties.Settings.Default.Save();
            SetLevel();
        }

        private void errorToolStripMenuItem_Click(object sender, EventArgs e)
        {           
            Properties.Settings.Default.LogWatcherError = ((RadMenuItem)(buttonFilter.Items["errorToolStripMenuItem"])).IsChecked;
            Properties.Settings.Default.Save();
            SetLevel();
        }

        private void fatalToolStripMenuItem_Click(object sender, EventArgs e)
        {         
            Properties.Settings.Default.LogWatcherFatal = ((RadMenuItem)(buttonFilter.Items["fatalToolStripMenuItem"])).IsChecked;
            Properties.Settings.Default.Save();
            SetLevel();
        }

        /// <summary>
        /// Saves every size change and keeps the command bar row and strip as large as the toolbar
        /// control.
        /// </summary>
        private void LogWatcher_Resize(object sender, EventArgs e)
        {
            Properties.Settings.Default.LogWatcherSize = Size;
            Properties.Settings.Default.Save();
            this.commandBarRowElement1.Size = new Size(this.toolStrip1.Width, this.toolStrip1.Height);
            this.commandBarStrip1.Size = new Size(this.toolStrip1.Width, this.toolStrip1.Height);
        }

        private void LogWatcher_LocationChanged(object sender, EventArgs e)
        {
            // StartPosition is Manual, so the saved location is honoured on the next construction.
            Properties.Settings.Default.LogWatcherLocation = Location;
            Properties.Settings.Default.Save();
        }

        private void LogWatcher_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling and hiding keeps the single instance alive, so it can be shown again
            // without being rebuilt; an exit or shutdown is not held up.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            // Watching stops on every close reason; for a user close the form is then hidden
            // instead of disposed.
            StopWatching();
            Hide();
            // Only a user close records the window as not visible; other close reasons leave the
            // saved flag as it was.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            // Do stuff since we are closing with the user clicking X that we don't need to do when hiding the form
            Properties.Settings.Default.LogWatcherIsVisible = false;
            Properties.Settings.Default.Save();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            log.Clear();
        }

        private void textBoxSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Return acts: the first press selects a hit, and each later press moves to the
            // next one.
            if (e.KeyCode != Keys.Return) return;            
            // No hit selected means TextChanged has just rebuilt _matches for a new search term.
            if (_selectedMatch == -1)
            {
                // User has hit return on a new search
                if (_matches.Count > 0)
                {
                    textBoxSearch.BackColor = Color.White;
                    // Find the first occurrence
                    var position = log.GetPositionFromCharIndex(0);
                    var characterIndex = log.GetCharIndexFromPosition(position);
                    var selectedMatchStart = _matches[0];
                    foreach (var matchStart in _matches)
                    {
                        // The loop keeps the last hit starting at or before that index, and falls
                        // back to the first hit otherwise. For hits [0, 15, 40] and index 0 it
                        // picks 0; for [5, 15] it keeps 5.
                        if (characterIndex >= matchStart) selectedMatchStart = matchStart;
                    }
                    // Save its index
                    _selectedMatch = _matches.IndexOf(selectedMatchStart);
                    // Select it
                    log.SelectionStart = selectedMatchStart;
                    // The length of the search text is the length of every hit, since all hits
                    // match the same term.
                    log.SelectionLength = textBoxSearch.Text.Length;
                    // Store the original color of the match
                    _selectedMatchOriginalColor = log.SelectionColor;
                    // Set the selected color to a distinct color
                    log.SelectionBackColor = Color.Blue;
                    log.SelectionColor = Color.White;
                    // Ensure it is in view
                    log.ScrollToCaret();
                }
                else
                {
                    // Setting foreground font masks the text and Enabled = false forces grey background
                    // Using background color = red makes the torch problem a PIA especially bright sunlight
                    labelSearchMatchCount.Text = "0 matches";
                    // With no hits, the method returns before the label update below, so "0
                    // matches" stays shown.
                    textBoxSearch.BackColor = Color.Pink;
                    return;
                }
            }
            else
            {              
                // Un-Colorize the current selected match
                log.SelectionStart = _matches[_selectedMatch];
                // The hit being left goes back to the yellow background all hits share, and to the
                // text colour saved when it was selected.
                log.SelectionLength = textBoxSearch.Text.Length;
                log.SelectionBackColor = Color.Yellow;
                log.SelectionColor = _selectedMatchOriginalColor; // Also solves bug about current match text color
                // Then increment the match, or if you are at the end go to the start
                if (_selectedMatch == _matches.Count - 1)
                    _selectedMatch = 0;
                else
                    _selectedMatch++;
                // And then colorize that one and move on
                log.SelectionStart = _matches[_selectedMatch];
                // Selection wraps around: with 3 hits, index 2 moves back to 0.
                log.SelectionLength = textBoxSearch.Text.Length;
                _selectedMatchOriginalColor = log.SelectionColor; // Solves bug about current match text color
                log.SelectionBackColor = Color.Blue;
                log.SelectionColor = Color.White;
                // Ensure it is in view
                log.ScrollToCaret();
            }
            // Saved so TextChanged can reselect the highlighted hit even after the search text has
            // changed length.
            _selectedMatchLength = textBoxSearch.Text.Length;
            // The position shown is one-based, so the second of three hits reads "[ 2 / 3 ]".
            labelSearchMatchCount.Text = string.Format("[ {0} / {1} ]", _selectedMatch + 1, _matches.Count);
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            // The highlighted hit's text was painted white and only the background is reset below,
            // so its own colour is given back first.
            if (_selectedMatch != -1)
            {
                // _selectedMatch is not -1 here, so it is a valid index into _matches from the
                // last search.
                log.Select(_matches[_selectedMatch], _selectedMatchLength);
                log.SelectionColor = _selectedMatchOriginalColor;
            }
            // Any change to the search term discards all hits and the selection before searching
            // again.
            _matches.Clear();
            _selectedMatch = -1;
            log.SuspendLayout();
            // Resets the background of the whole log, which removes the yellow and blue marks of
            // the previous search.
            log.SelectAll();
            log.SelectionBackColor = Color.White;
            log.ResumeLayout();
            // Return if no search
            if (textBoxSearch.Text.Length == 0)
            {
                textBoxSearch.BackColor = Color.White;
                labelSearchMatchCount.Text = string.Empty;
                return;
            }
            // pos is the current position in the log
            var pos = 0;
            var wordsFound = true;
            // Start with the first word and move to the next matching occurrence
            while (wordsFound)
            {
                // Find selects the text it finds, so the SelectionBackColor below colours exactly
                // that hit.
                pos = log.Find(textBoxSearch.Text, pos, log.TextLength, RichTextBoxFinds.None);
                // A return value of -1 means no further hit, which ends the loop.
                if (pos >= 0)
                {
                    // Word has been found
                    _matches.Add(pos);
                    // Adding one rather than the term length lets hits overlap: "aa" in "aaa" is
                    // found at 0 and at 1.
                    log.SelectionBackColor = Color.Yellow;
                    // Try to find the next word
                    pos++;
                }
                else
                {
                    // No more matching words
                    wordsFound = false;
                }
            }
            // The label reads "1 match" for a single hit and "0 matches" or "3 matches" for any
            // other count.
            labelSearchMatchCount.Text = string.Format("{0} match{1}", _matches.Count, _matches.Count != 1 ? "es" : string.Empty);
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the log box. The filter items' Name values are looked up by the
        /// constructor and click handlers, and their Text values must match GetLogLevel. The Name
        /// values "LogWatcher" and "log" match the FormName and ControlName given to the log
        /// target.
        /// </summary>
        private void InitializeComponent()
        {
            this.log = new System.Windows.Forms.RichTextBox();
            this.commandBarRowElement1 = new CommandBarRowElement();
            this.commandBarStrip1 = new CommandBarStripElement();
            this.buttonClear = new CommandBarButton();
            this.buttonFilter = new CommandBarSplitButton();
            this.traceToolStripMenuItem = new RadMenuItem();
            this.debugToolStripMenuItem = new RadMenuItem();
            this.infoToolStripMenuItem = new RadMenuItem();
            this.warnToolStripMenuItem = new RadMenuItem();
            this.errorToolStripMenuItem = new RadMenuItem();
            this.fatalToolStripMenuItem = new RadMenuItem();
            this.labelSearchMatchCount = new CommandBarLabel();
            this.textBoxSearch = new CommandBarTextBox();
            this.toolStrip1 = new RadCommandBar();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            ((ISupportInitialize)(this.toolStrip1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // log
            // 
            this.log.Dock = DockStyle.Fill;
            this.log.Font = new Font("Consolas", 8.25F);
            this.log.Location = new Point(0, 36);
            this.log.Name = "log";
            this.log.Size = new Size(573, 447);
            this.log.TabIndex = 1;
            this.log.Text = "";
            // 
            // commandBarRowElement1
            // 
            this.commandBarRowElement1.Alignment = ContentAlignment.MiddleCenter;
            this.commandBarRowElement1.AutoSize = false;
            this.commandBarRowElement1.Bounds = new Rectangle(0, 0, 573, 36);
            this.commandBarRowElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarRowElement1.MinSize = new Size(25, 25);
            this.commandBarRowElement1.Strips.AddRange(new CommandBarStripElement[] {
            this.commandBarStrip1});
            this.commandBarRowElement1.Text = "";
            this.commandBarRowElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarRowElement1.UseCompatibleTextRendering = false;
            // 
            // commandBarStrip1
            // 
            this.commandBarStrip1.Alignment = ContentAlignment.MiddleCenter;
            this.commandBarStrip1.AutoSize = false;
            this.commandBarStrip1.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
            this.commandBarStrip1.Bounds = new Rectangle(0, 0, 573, 36);
            this.commandBarStrip1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarStrip1.DisplayName = "commandBarStrip";
            this.commandBarStrip1.Items.AddRange(new RadCommandBarBaseItem[] {
            this.buttonClear,
            this.buttonFilter,
            this.labelSearchMatchCount,
            this.textBoxSearch});
            this.commandBarStrip1.MinSize = new Size(300, 30);
            this.commandBarStrip1.OverflowButton.DrawBorder = false;
            this.commandBarStrip1.OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarStrip1.Padding = new Padding(3, 2, 3, 3);
            this.commandBarStrip1.ShowHorizontalLine = false;
            this.commandBarStrip1.StretchHorizontally = true;
            this.commandBarStrip1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarStrip1.UseCompatibleTextRendering = false;
            ((RadCommandBarOverflowButton)(this.commandBarStrip1.GetChildAt(2))).DrawBorder = false;
            ((RadCommandBarOverflowButton)(this.commandBarStrip1.GetChildAt(2))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // buttonClear
            // 
            this.buttonClear.BackColor = Color.Transparent;
            this.buttonClear.BorderColor = Color.Transparent;
            this.buttonClear.DisplayName = "buttonClear";
            this.buttonClear.DrawText = true;
            this.buttonClear.Font = new Font("Arial", 9F);
            this.buttonClear.Image = Resources.error;
            this.buttonClear.ImageAlignment = ContentAlignment.MiddleCenter;
            this.buttonClear.ImageLayout = ImageLayout.Zoom;
            this.buttonClear.MaxSize = new Size(90, 30);
            this.buttonClear.MinSize = new Size(90, 30);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Padding = new Padding(3);
            this.buttonClear.Text = "Clear";
            this.buttonClear.TextAlignment = ContentAlignment.MiddleLeft;
            this.buttonClear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonClear.ToolTipText = "Clear Log";
            this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
            // 
            // buttonFilter
            // 
            this.buttonFilter.AutoSize = false;
            this.buttonFilter.BackColor = Color.Transparent;
            this.buttonFilter.Bounds = new Rectangle(0, 0, 90, 30);
            this.buttonFilter.DefaultItem = null;
            this.buttonFilter.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.buttonFilter.DisplayName = "buttonFilter";
            this.buttonFilter.DrawText = true;
            this.buttonFilter.Font = new Font("Arial", 9F);
            this.buttonFilter.Image = Resources.filter;
            this.buttonFilter.ImageLayout = ImageLayout.Zoom;
            this.buttonFilter.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.traceToolStripMenuItem,
            this.debugToolStripMenuItem,
            this.infoToolStripMenuItem,
            this.warnToolStripMenuItem,
            this.errorToolStripMenuItem,
            this.fatalToolStripMenuItem});
            this.buttonFilter.Margin = new Padding(10, 0, 0, 0);
            this.buttonFilter.MaxSize = new Size(90, 30);
            this.buttonFilter.MinSize = new Size(90, 30);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Padding = new Padding(3);
            this.buttonFilter.StretchHorizontally = true;
            this.buttonFilter.Text = "Filter";
            this.buttonFilter.TextAlignment = ContentAlignment.MiddleLeft;
            this.buttonFilter.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonFilter.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.buttonFilter.ToolTipText = "Filter Log";
            this.buttonFilter.UseCompatibleTextRendering = false;
            // 
            // traceToolStripMenuItem
            // 
            this.traceToolStripMenuItem.CheckOnClick = true;
            this.traceToolStripMenuItem.Name = "traceToolStripMenuItem";
            this.traceToolStripMenuItem.Text = "Trace";
            this.traceToolStripMenuItem.UseCompatibleTextRendering = false;
            this.traceToolStripMenuItem.Click += new EventHandler(this.traceToolStripMenuItem_Click);
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.CheckOnClick = true;
            this.debugToolStripMenuItem.IsChecked = true;
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Text = "Debug";
            this.debugToolStripMenuItem.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.debugToolStripMenuItem.UseCompatibleTextRendering = false;
            this.debugToolStripMenuItem.Click += new EventHandler(this.debugToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.CheckOnClick = true;
            this.infoToolStripMenuItem.IsChecked = true;
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.infoToolStripMenuItem.UseCompatibleTextRendering = false;
            this.infoToolStripMenuItem.Click += new EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // warnToolStripMenuItem
            // 
            this.warnToolStripMenuItem.CheckOnClick = true;
            this.warnToolStripMenuItem.IsChecked = true;
            this.warnToolStripMenuItem.Name = "warnToolStripMenuItem";
            this.warnToolStripMenuItem.Text = "Warn";
            this.warnToolStripMenuItem.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.warnToolStripMenuItem.UseCompatibleTextRendering = false;
            this.warnToolStripMenuItem.Click += new EventHandler(this.warnToolStripMenuItem_Click);
            // 
            // errorToolStripMenuItem
            // 
            this.errorToolStripMenuItem.CheckOnClick = true;
            this.errorToolStripMenuItem.IsChecked = true;
            this.errorToolStripMenuItem.Name = "errorToolStripMenuItem";
            this.errorToolStripMenuItem.Text = "Error";
            this.errorToolStripMenuItem.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.errorToolStripMenuItem.UseCompatibleTextRendering = false;
            this.errorToolStripMenuItem.Click += new EventHandler(this.errorToolStripMenuItem_Click);
            // 
            // fatalToolStripMenuItem
            // 
            this.fatalToolStripMenuItem.CheckOnClick = true;
            this.fatalToolStripMenuItem.IsChecked = true;
            this.fatalToolStripMenuItem.Name = "fatalToolStripMenuItem";
            this.fatalToolStripMenuItem.Text = "Fatal";
            this.fatalToolStripMenuItem.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.fatalToolStripMenuItem.UseCompatibleTextRendering = false;
            this.fatalToolStripMenuItem.Click += new EventHandler(this.fatalToolStripMenuItem_Click);
            // 
            // labelSearchMatchCount
            // 
            this.labelSearchMatchCount.DisplayName = "labelSearchMatchCount";
            this.labelSearchMatchCount.Font = new Font("Arial", 9F);
            this.labelSearchMatchCount.Name = "labelSearchMatchCount";
            this.labelSearchMatchCount.Padding = new Padding(0, 0, 5, 0);
            this.labelSearchMatchCount.Text = "";
            this.labelSearchMatchCount.TextAlignment = ContentAlignment.MiddleRight;
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.AutoSize = false;
            this.textBoxSearch.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.textBoxSearch.BackColor = Color.White;
            this.textBoxSearch.Bounds = new Rectangle(0, 0, 200, 30);
            this.textBoxSearch.DisplayName = "commandBarTextBox1";
            this.textBoxSearch.Font = new Font("Arial", 10F);
            this.textBoxSearch.Margin = new Padding(0, 0, 10, 0);
            this.textBoxSearch.MaxSize = new Size(200, 30);
            this.textBoxSearch.MinSize = new Size(200, 30);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.NullText = "Search";
            this.textBoxSearch.Padding = new Padding(0);
            this.textBoxSearch.Text = "";
            this.textBoxSearch.TextAlignment = ContentAlignment.MiddleLeft;
            this.textBoxSearch.KeyUp += new KeyEventHandler(this.textBoxSearch_KeyUp);
            this.textBoxSearch.TextChanged += new EventHandler(this.textBoxSearch_TextChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = DockStyle.Top;
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Margin = new Padding(0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Rows.AddRange(new CommandBarRowElement[] {
            this.commandBarRowElement1});
            this.toolStrip1.Size = new Size(573, 36);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.ThemeName = "Windows8";
            // 
            // LogWatcher
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(573, 483);
            this.Controls.Add(this.log);
            this.Controls.Add(this.toolStrip1);
            this.Location = new Point(50, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogWatcher";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Log Watcher";
            this.ThemeName = "Windows8";
            this.FormClosing += new FormClosingEventHandler(this.LogWatcher_FormClosing);
            this.Load += new EventHandler(this.LogWatcher_Load);
            this.LocationChanged += new EventHandler(this.LogWatcher_LocationChanged);
            this.Resize += new EventHandler(this.LogWatcher_Resize);
            ((ISupportInitialize)(this.toolStrip1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
