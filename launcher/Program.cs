// The host's part of starting the app: starts the [Activity(MainLauncher = true)] activity through
// the Android stand-in, runs the UI thread on the main thread, prints the screen and takes typed commands.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidHUD;
using weldavan.quarelio.fund.android.ui;

namespace weldavan.quarelio.fund.launcher
{
    public static class Program
    {
        private const string Usage = "commands: tap NAME [X Y] | press NAME | drag NAME X1 Y1 X2 Y2 | draw NAME PANEL N... | type NAME TEXT"
            + " | keys TEXT | item NAME N | date NAME YYYY-MM-DD | dialog N | picture [FILE] | back | home | return | restart | quit;"
            + " NAME: an id name, a text, @N (a view marked so), NAME:ROW (the one in list row ROW)";

        // The exit code that asks launcher/start to start the app again with the same data folder and gateway.
        private const int RestartCode = 3;

        private static volatile bool quit;
        private static bool restart;
        private static readonly List<View> Marked = new List<View>();
        private static volatile bool printDue;
        private static int toastsPrinted;
        /// <summary>
        /// Starts at 0; released once for each screen printed after a command.
        /// </summary>
        private static readonly SemaphoreSlim Printed = new SemaphoreSlim(0);

        public static int Main(string[] args)
        {
            // UTF-8 without a byte order mark, so nothing precedes the first printed screen.
            Console.OutputEncoding = new UTF8Encoding(false);
            if (args.Length == 1)
            {
                AndroidHost.AppDataDir = args[0];
            }
            var app = Assembly.Load("weldavan.quarelio.fund");
            // The first type whose own activity attribute has MainLauncher set; inherited
            // attributes are not looked at.
            var main = app.GetTypes().FirstOrDefault(t => t.GetCustomAttributes(typeof(ActivityAttribute), false)
                .Cast<ActivityAttribute>().Any(a => a.MainLauncher));
            if (main == null)
            {
                Console.Error.WriteLine("No [Activity(MainLauncher = true)] in " + app.GetName().Name);
                return 1;
            }
            Guard(() => AndroidHost.Start(main));
            Settle();
            Print();

            // Commands are read off the UI thread and posted to its queue, as input events reach a device's UI thread;
            // each after the screen that the one before it led to has been printed.
            var handler = new Handler(Looper.MainLooper);
            var reader = new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    var command = line.Trim();
                    if (command.Length > 0)
                    {
                        handler.Post(() => Guard(() => Execute(command)));
                        // Waits until the main loop has printed the screen this command led to, so
                        // the next line is not posted while the last one is still running.
                        Printed.Wait();
                    }
                }
                // Posted, so quit is set on the UI thread after every command already queued.
                handler.Post(() => quit = true);
            });
            reader.IsBackground = true;
            reader.Start();

            while (!quit)
            {
                // The one-second limit makes the loop recheck at least once a second that an
                // activity is still open.
                Guard(() => AndroidHost.RunUntil(() => quit || printDue, 1000));
                if (printDue && !quit)
                {
                    printDue = false;
                    Settle();
                    Print();
                    Printed.Release();
                }
                quit = quit || AndroidHost.CurrentActivity == null;
            }
            // 3 only after "restart"; 0 for every other end.
            return restart ? RestartCode : 0;
        }

        private static void Execute(string command)
        {
            // Set before Run, so a command that throws (Guard catches it) still prints a screen
            // and releases Printed; without it the reader would wait for good.
            printDue = true;
            if (!Run(command))
            {
                Console.WriteLine("? " + command + "    (" + Usage + ")");
            }
        }

        // Each command through the Android API; false when the command or its view is unknown.
        private static bool Run(string command)
        {
            var parts = command.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var view = parts.Length >= 2 ? Find(parts[1]) : null;
            // N is parsed only when the command has exactly three words; otherwise it stays -1,
            // which "item" refuses.
            int n = parts.Length == 3 && int.TryParse(parts[2], out n) ? n : -1;
            var at = parts.Skip(2).Select(p => float.TryParse(p, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : float.NaN).ToArray();
            // While outside the app only these commands apply; true is returned so no usage line
            // follows the note.
            if (AndroidHost.Outside != null && !new[] { "back", "home", "return", "restart", "picture", "quit" }.Contains(parts[0]))
            {
                Console.WriteLine("(outside the app: `return` first)");
                return true;
            }
            // The key is the command word and its word count capped at 3, so "tap/3" covers three
            // or more words: "drag NAME 0 0 10 10" is "drag/3".
            switch (parts[0] + "/" + Math.Min(parts.Length, 3))
            {
                case "quit/1":
                    quit = true;
                    return true;
                case "back/1":
                    Back();
                    return true;
                case "home/1":
                    AndroidHost.Home();
                    return true;
                case "return/1":
                    AndroidHost.Return(Result.Canceled, null);
                    return true;
                case "restart/1":
                    // the app is left and its process ends; launcher/start starts it again with its data folder and gateway
                    AndroidHost.Home();
                    // Lets the app's callbacks from going home run before the loop ends.
                    AndroidHost.RunPending();
                    Console.WriteLine("-- the app's process ends; launcher/start starts it again with the same data folder and gateway");
                    restart = quit = true;
                    return true;
                case "picture/1":
                case "picture/2":
                case "picture/3":
                    return Picture(Rest(command, 1));
                case "keys/2":
                case "keys/3":
                    // the soft keyboard: each key's character goes into the focused field
                    var focused = AndroidHost.CurrentActivity.CurrentFocus as TextView;
                    foreach (char c in focused == null ? "" : Rest(command, 1))
                    {
                        // One character at a time, so text-change handlers see each key; the work
                        // they post runs before the next key.
                        focused.Text += c;
                        AndroidHost.RunPending();
                    }
                    Console.Write(focused == null ? "(no field has the focus)\n" : "");
                    return true;
                case "dialog/2":
                    // Shown buttons of the newest dialog in tree order; "dialog N" counts from 1.
                    var buttons = AndroidHost.Dialogs.Count == 0 ? new List<View>() : All(AndroidHost.Dialogs.Last().Window.DecorView, v => v is Button && v.IsShown);
                    if (!int.TryParse(parts[1], out n) || n < 1 || n > buttons.Count)
                    {
                        return false;
                    }
                    Tap(buttons[n - 1], float.NaN, float.NaN);
                    return true;
                case "tap/2":
                case "tap/3":
                    // Only "tap NAME" or "tap NAME X Y" with both numbers pass; "tap NAME X" is
                    // refused.
                    if (view == null || parts.Length != 2 && (parts.Length != 4 || at.Contains(float.NaN)))
                    {
                        return false;
                    }
                    // An unusable view gets a note but is still a known command, so no usage line
                    // follows.
                    if (Usable(view))
                    {
                        Tap(view, parts.Length == 4 ? at[0] : float.NaN, parts.Length == 4 ? at[1] : float.NaN);
                    }
                    return true;
                case "press/2":
                    // a touch held past the long-press timeout, then lifted
                    if (view != null && Usable(view))
                    {
                        AndroidHost.Touch(view, MotionEventActions.Down, view.Width / 2, view.Height / 2);
                        // Held 100 ms past the platform's long-press timeout so the long-press
                        // callback fires before the finger lifts.
                        AndroidHost.RunFor(ViewConfiguration.LongPressTimeout + 100);
                        AndroidHost.Touch(view, MotionEventActions.Up, view.Width / 2, view.Height / 2);
                    }
                    return view != null;
                case "drag/3":
                    // a finger put down at X1,Y1, moved in ten steps to X2,Y2 and lifted there
                    if (view == null || at.Length != 4 || at.Contains(float.NaN))
                    {
                        return false;
                    }
                    if (Usable(view))
                    {
                        AndroidHost.Touch(view, MotionEventActions.Down, at[0], at[1]);
                        for (int step = 1; step <= 10; step++)
                        {
                            // Work posted by the previous touch runs before the next move, as
                            // between real touch events.
                            AndroidHost.RunPending();
                            // Step k of 10 puts the finger at X1 + (X2 - X1) * k / 10: from 0 to
                            // 100 the moves land on 10, 20, ..., 100.
                            AndroidHost.Touch(view, MotionEventActions.Move, at[0] + (at[2] - at[0]) * step / 10, at[1] + (at[3] - at[1]) * step / 10);
                        }
                        AndroidHost.Touch(view, MotionEventActions.Up, at[2], at[3]);
                    }
                    return true;
                case "date/3":
                    var picker = view as DatePicker;
                    if (picker == null || !DateTime.TryParseExact(parts[2], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime day))
                    {
                        return false;
                    }
                    if (Usable(picker))
                    {
                        picker.DateTime = day;
                    }
                    return true;
                case "type/2":
                case "type/3":
                    var text = view as TextView;
                    if (text != null && Usable(text))
                    {
                        // Focus first, as a tap on the field would give it; the text then replaces
                        // what the field held rather than adding to it.
                        text.RequestFocus();
                        text.Text = Rest(command, 2);
                    }
                    return text != null;
                case "draw/3":
                    // a finger dragged on view ID over the centres of a panel's points (its children, from 1): a gesture
                    var points = parts.Skip(2).ToArray();
                    var panel = Find(points[0]) as ViewGroup;
                    // Each number picks the panel's child N (from 1) and its AbsoluteLayout
                    // position; a number out of range, or a child laid out otherwise, gives null
                    // and the whole command is refused.
                    var touches = points.Skip(1).Select(p => int.TryParse(p, out n) && n >= 1 && panel != null && n <= panel.ChildCount
                        ? panel.GetChildAt(n - 1).LayoutParameters as AbsoluteLayout.LayoutParams : null).ToList();
                    if (view == null || touches.Count == 0 || touches.Contains(null))
                    {
                        return false;
                    }
                    var action = MotionEventActions.Down;
                    foreach (var point in touches)
                    {
                        // The finger lands on each point's centre: X 40 and Width 60 give 70.
                        AndroidHost.Touch(view, action, point.X + point.Width / 2, point.Y + point.Height / 2);
                        action = MotionEventActions.Move;
                    }
                    AndroidHost.Touch(view, MotionEventActions.Up, touches.Last().X + touches.Last().Width / 2, touches.Last().Y + touches.Last().Height / 2);
                    return true;
                case "item/3":
                    var list = view as AdapterView;
                    // N counts the list's child views, the rows present now, not the adapter's
                    // items.
                    if (list == null || n < 0 || n >= list.ChildCount)
                    {
                        return false;
                    }
                    if (Usable(list))
                    {
                        list.PerformItemClick(list.GetChildAt(n), n, n);
                    }
                    return true;
                default:
                    return false;
            }
        }

        // The command after its first words.
        private static string Rest(string command, int words)
        {
            // Skips the first WORDS words with the spaces after them: Rest("type name  a b", 2) is
            // "a b", inner spaces kept; too few words give "".
            var start = Regex.Match(command, @"^\s*(\S+(\s+|$)){" + words + "}");
            return start.Success ? command.Substring(start.Length).Trim() : "";
        }

        // A picture handed back to the outside request: FILE as the gallery picks it (its Uri), or as the camera takes
        // it or a crop returns it (the picture itself, "data"); without FILE a crop is confirmed on the picture it got.
        private static bool Picture(string file)
        {
            var request = AndroidHost.Outside;
            file = file.Length > 0 ? file : request != null && request.Data != null ? request.Data.ToString().Replace("file://", "") : "";
            if (request == null || !File.Exists(file))
            {
                return false;
            }
            var data = new Intent();
            // A pick gets the file's Uri; any other request gets the decoded bitmap under "data".
            if (request.Action == Intent.ActionPick)
            {
                data.SetData(Android.Net.Uri.FromFile(new Java.IO.File(file)));
            }
            else
            {
                using (var stream = File.OpenRead(file))
                {
                    data.PutExtra("data", BitmapFactory.DecodeStream(stream, null, null));
                }
            }
            AndroidHost.Return(Result.Ok, data);
            return true;
        }

        // The back key: it closes the other app the user is in, cancels a dialog, dismisses a popup, else goes to the activity.
        private static void Back()
        {
            var activity = AndroidHost.CurrentActivity;
            if (AndroidHost.Outside != null)
            {
                // Back on the home screen does nothing; any other outside app is left with
                // Canceled.
                if (!AndroidHost.Outside.Categories.Contains(Intent.CategoryHome))
                {
                    AndroidHost.Return(Result.Canceled, null);
                }
            }
            else if (AndroidHost.Dialogs.Count > 0)
            {
                AndroidHost.Dialogs.Last().Cancel();
            }
            else if (AndroidHost.Popups.Count > 0)
            {
                AndroidHost.Popups.Last().Dismiss();
            }
            else if (activity != null)
            {
                activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.Back));
                activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.Back));
            }
        }

        private static bool Usable(View view)
        {
            if (!view.IsShown || !view.Enabled)
            {
                Console.WriteLine("(" + IdName(view) + " is " + (view.IsShown ? "disabled" : "not shown") + ")");
                return false;
            }
            return true;
        }

        // A finger's tap at x,y of the view (NaN: its middle): down and up through the window's view tree.
        private static void Tap(View view, float x, float y)
        {
            x = float.IsNaN(x) ? view.Width / 2 : x;
            y = float.IsNaN(y) ? view.Height / 2 : y;
            AndroidHost.Touch(view, MotionEventActions.Down, x, y);
            AndroidHost.Touch(view, MotionEventActions.Up, x, y);
        }

        // The shown view with that id name (or, for a view without one, that text) on the top window (dialog, popup,
        // then the activity); the last one in the tree is the one on top. "@N": the view marked so on the printed
        // screen; "NAME:ROW": the one inside row ROW of its list.
        private static View Find(string name)
        {
            var activity = AndroidHost.CurrentActivity;
            int row = -1;
            var split = name.LastIndexOf(':');
            // Split only when the part after the last colon is a number and the colon is not
            // first: "fund_name:2" is fund_name in row 2, "a:b" stays whole.
            if (split > 0 && int.TryParse(name.Substring(split + 1), out row))
            {
                name = name.Substring(0, split);
            }
            if (activity == null || name.StartsWith("@"))
            {
                // With no activity every name resolves to nothing, since n stays 0.
                int n = activity == null || !int.TryParse(name.Substring(1), out n) ? 0 : n;
                return n >= 1 && n <= Marked.Count ? Marked[n - 1] : null;
            }
            // The app's own ids first, then the platform's "android:id/" ones; 0 means no such
            // name, and the view is then matched by its exact text.
            int id = activity.Resources.GetIdentifier(name, "id", activity.PackageName);
            if (id == 0)
            {
                id = activity.Resources.GetIdentifier("android:id/" + name, null, null);
            }
            // Popups newest first, then dialogs newest first, then the activity, because Reverse
            // turns round the dialogs-then-popups list.
            var roots = AndroidHost.Dialogs.Select(d => d.Window.DecorView).Concat(AndroidHost.Popups.Select(p => p.ContentView))
                .Reverse().Concat(new[] { activity.Window.DecorView });
            foreach (var root in roots)
            {
                var found = All(root, id != 0 ? (Func<View, bool>)(v => v.Id == id) : v => v is TextView && ((TextView)v).Text == name)
                    .Where(v => row < 0 || Row(v) == row).ToList();
                if (found.Count > 0)
                {
                    // The last shown match is taken; if none is shown, the last match, which
                    // Usable then reports as not shown.
                    var view = found.LastOrDefault(v => v.IsShown) ?? found.Last();
                    var cell = view.Parent as ViewGroup;
                    // a label over its cell's button, as in the right menu: the finger lands on the button
                    return id != 0 || view.Clickable || cell == null ? view
                        : All(cell, v => v.Clickable && v != cell).FirstOrDefault() ?? view;
                }
            }
            return null;
        }

        // The position of the list row that holds the view, or -1.
        private static int Row(View view)
        {
            // Walks up from the view; the first AdapterView met gives the index among its child
            // views.
            for (; view.Parent is View; view = (View)view.Parent)
            {
                var list = view.Parent as AdapterView;
                for (int i = 0; list != null && i < list.ChildCount; i++)
                {
                    if (list.GetChildAt(i) == view)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Depth-first, each view before its children and children in order (pushed in reverse), so
        /// a later match lies above an earlier one.
        /// </summary>
        private static List<View> All(View root, Func<View, bool> match)
        {
            var found = new List<View>();
            var stack = new Stack<View>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                var view = stack.Pop();
                if (match(view))
                {
                    found.Add(view);
                }
                var group = view as ViewGroup;
                for (int i = group == null ? -1 : group.ChildCount - 1; i >= 0; i--)
                {
                    stack.Push(group.GetChildAt(i));
                }
            }
            return found;
        }

        // Pumps the UI queue until the app waits for nothing (at most 30 s): no answer outstanding (no busy pool thread,
        // where its gateway calls run), the UI queue quiet (an animation runs on, a countdown's rare tick does not), the
        // HUD gone, for a fifth of a second.
        private static void Settle()
        {
            var clock = Stopwatch.StartNew();
            int idle = 0;
            // Four quiet rounds of 50 ms in a row, a fifth of a second, end the wait; 30 s or quit
            // end it regardless.
            while (idle < 4 && clock.ElapsedMilliseconds < 30000 && !quit)
            {
                Guard(() => AndroidHost.RunFor(50));
                ThreadPool.GetMaxThreads(out int workers, out int ports);
                ThreadPool.GetAvailableThreads(out int freeWorkers, out int freePorts);
                // Any pool worker or I/O thread in use counts as waiting, so running background
                // work resets the count.
                bool waiting = freeWorkers < workers || freePorts < ports || !AndroidHost.Quiet(300) || AndHUD.Shared.IsShowing;
                idle = waiting ? 0 : idle + 1;
            }
        }

        private static void Print()
        {
            var sb = new StringBuilder(Screen());
            // toastsPrinted carries across screens, so each toast is printed once, on the first
            // screen after it.
            for (; toastsPrinted < AndroidHost.Toasts.Count; toastsPrinted++)
            {
                sb.AppendLine("-- toast: " + AndroidHost.Toasts[toastsPrinted]);
            }
            sb.Append("> ");
            Console.Write(sb.ToString());
        }

        private static string Screen()
        {
            var sb = new StringBuilder();
            var activity = AndroidHost.CurrentActivity;
            var outside = AndroidHost.Outside;
            // Numbers restart at 1 on every screen, so "@N" always means the screen printed last;
            // outside the app nothing is marked.
            Marked.Clear();
            if (outside != null)
            {
                // the app is stopped behind the home screen or another app
                sb.AppendLine("== outside the app: " + (outside.Categories.Contains(Intent.CategoryHome) ? "the home screen" : outside.ToString())
                    + " (`return` goes back to the app) ==");
                return sb.ToString();
            }
            sb.AppendLine("== " + (activity == null ? "(no activity)" : activity.GetType().Name) + " ==");
            if (activity != null)
            {
                Walk(activity.Window.DecorView, 0, null, sb);
            }
            foreach (var popup in AndroidHost.Popups)
            {
                sb.AppendLine("-- popup " + popup.GetType().Name);
                Walk(popup.ContentView, 1, null, sb);
            }
            foreach (var dialog in AndroidHost.Dialogs)
            {
                sb.AppendLine("-- dialog");
                Walk(dialog.Window.DecorView, 1, null, sb);
            }
            if (AndHUD.Shared.IsShowing)
            {
                sb.AppendLine("-- HUD: " + (AndHUD.Shared.CurrentStatus ?? "(busy)"));
            }
            return sb.ToString();
        }

        // Shown views with an id or a text, or taking touches (marked @N), indented under the shown views above them;
        // list rows by position; what a web page, a date picker, a switch or a segment bar shows.
        private static void Walk(View view, int depth, string position, StringBuilder sb)
        {
            // Invisible and gone views are skipped with everything they hold.
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }
            var name = IdName(view);
            var textView = view as TextView;
            var text = textView == null ? null : textView.Text;
            // Only views with nothing else to name them by: no id, no text, not a list row, but
            // taking clicks or long clicks.
            bool mark = name == null && string.IsNullOrEmpty(text) && position == null && (view.Clickable || view.LongClickable);
            if (name != null || !string.IsNullOrEmpty(text) || position != null || mark || view is WebView)
            {
                sb.Append(' ', depth * 2).Append(position).Append(view.GetType().Name);
                if (name != null)
                {
                    sb.Append(' ').Append(name);
                }
                if (mark)
                {
                    Marked.Add(view);
                    sb.Append(" @").Append(Marked.Count);
                }
                Shows(view, mark, sb);
                if (!string.IsNullOrEmpty(text))
                {
                    sb.Append(" \"").Append(text.Replace("\n", "\\n")).Append('"');
                }
                else if (textView != null && !string.IsNullOrEmpty(textView.Hint))
                {
                    sb.Append(" (").Append(textView.Hint).Append(')');
                }
                var check = view as CompoundButton;
                if (check != null && check.Checked)
                {
                    sb.Append(" [checked]");
                }
                if (!view.Enabled)
                {
                    sb.Append(" [disabled]");
                }
                sb.AppendLine();
                // Only printed views indent their children; unnamed layouts between them add no
                // depth.
                depth++;
            }
            var group = view as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                // Rows of a list get their child index, as "[0] ", and so are always printed.
                Walk(group.GetChildAt(i), depth, group is AdapterView ? "[" + i + "] " : null, sb);
            }
        }

        // What a view shows besides a text: a web page's address or its HTML's text, a date picker's day, a switch as it
        // is drawn (its on or off image), a segment bar's labels and picked part, a picture, a marked view's image; and
        // an app's own drawn view's size, for a tap at a point of it.
        private static void Shows(View view, bool mark, StringBuilder sb)
        {
            var web = view as WebView;
            var picker = view as DatePicker;
            var segment = view as Segment;
            if (web != null)
            {
                // Without HTML the address is shown in <>; with it, tags become spaces, entities
                // are decoded and whitespace runs become one space.
                sb.Append(web.Html == null ? " <" + web.Url + ">" : " \"" + Regex.Replace(System.Net.WebUtility.HtmlDecode(Regex.Replace(web.Html, "<[^>]*>", " ")), @"\s+", " ").Trim() + "\"");
            }
            else if (picker != null)
            {
                sb.Append(" [").Append(picker.DateTime.ToString("yyyy-MM-dd")).Append(']');
            }
            else if (view is SwitchButton)
            {
                // Only the background named "detail_switch_1" reads as on; any other, or none, as
                // off.
                sb.Append(AndroidHost.Background(view) == "detail_switch_1" ? " [on]" : " [off]");
            }
            else if (AndroidHost.Background(view) != null && (mark || AndroidHost.Background(view).StartsWith("picture")))
            {
                sb.Append(" [").Append(AndroidHost.Background(view)).Append(']');
            }
            else if (segment != null)
            {
                sb.Append(" \"").Append(segment.LeftText).Append(segment.IsThree ? "|" + segment.MiddleText : "").Append('|').Append(segment.RightText)
                    .Append("\" [").Append(segment.SelectedSegment).Append(']');
            }
            // Size of a leaf view the app defines itself, so "tap NAME X Y" can aim inside it, as
            // "(300x300)".
            if (view.GetType().Assembly != typeof(View).Assembly && !(view is ViewGroup) && !(view is TextView))
            {
                sb.Append(" (").Append(view.Width).Append('x').Append(view.Height).Append(')');
            }
        }

        private static string IdName(View view)
        {
            if (view.Id == -1 || view.Id == 0)
            {
                return null;
            }
            try
            {
                return view.Resources.GetResourceEntryName(view.Id);
            }
            catch (Android.Content.Res.Resources.NotFoundException)
            {
                // An id with no resource entry prints as "#" and its number.
                return "#" + view.Id;
            }
        }

        /// <summary>
        /// Exceptions are printed after "!!" and swallowed, so one failing command or step leaves
        /// the loop running.
        /// </summary>
        private static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine("!! " + e);
            }
        }
    }
}
