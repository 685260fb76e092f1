// The host's part of starting the app (PLAN.md decision 8): starts the [Activity(MainLauncher = true)] activity through
// the Android stand-in, runs the UI thread on the main thread, prints the screen and takes typed commands.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidHUD;

namespace weldavan.quarelio.fund.launcher
{
    public static class Program
    {
        private const string Usage = "commands: tap ID | type ID TEXT | item ID N | draw ID PANEL N... | dialog N | back | quit";

        private static volatile bool quit;
        private static volatile bool printDue;
        private static int toastsPrinted;
        private static readonly SemaphoreSlim Printed = new SemaphoreSlim(0);

        public static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            var app = Assembly.Load("weldavan.quarelio.fund");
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
                        Printed.Wait();
                    }
                }
                handler.Post(() => quit = true);
            });
            reader.IsBackground = true;
            reader.Start();

            while (!quit)
            {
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
            return 0;
        }

        private static void Execute(string command)
        {
            printDue = true;
            if (!Run(command.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries)))
            {
                Console.WriteLine("? " + command + "    (" + Usage + ")");
            }
        }

        // Each command through the Android API; false when the command or its view is unknown.
        private static bool Run(string[] parts)
        {
            var view = parts.Length >= 2 ? Find(parts[1]) : null;
            int n = parts.Length == 3 && int.TryParse(parts[2], out n) ? n : -1;
            switch (parts[0] + "/" + parts.Length)
            {
                case "quit/1":
                    quit = true;
                    return true;
                case "back/1":
                    Back();
                    return true;
                case "dialog/2":
                    var buttons = AndroidHost.Dialogs.Count == 0 ? new List<View>() : All(AndroidHost.Dialogs.Last().Window.DecorView, v => v is Button && v.IsShown);
                    if (!int.TryParse(parts[1], out n) || n < 1 || n > buttons.Count)
                    {
                        return false;
                    }
                    Tap(buttons[n - 1]);
                    return true;
                case "tap/2":
                    if (view != null && Usable(view))
                    {
                        Tap(view);
                    }
                    return view != null;
                case "type/2":
                case "type/3":
                    var text = view as TextView;
                    if (text != null && Usable(text))
                    {
                        text.RequestFocus();
                        text.Text = parts.Length == 3 ? parts[2] : "";
                    }
                    return text != null;
                case "draw/3":
                    // a finger dragged on view ID over the centres of a panel's points (its children, from 1): a gesture
                    var points = parts[2].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    var panel = Find(points[0]) as ViewGroup;
                    var touches = points.Skip(1).Select(p => int.TryParse(p, out n) && n >= 1 && panel != null && n <= panel.ChildCount
                        ? panel.GetChildAt(n - 1).LayoutParameters as AbsoluteLayout.LayoutParams : null).ToList();
                    if (view == null || touches.Count == 0 || touches.Contains(null))
                    {
                        return false;
                    }
                    var action = MotionEventActions.Down;
                    foreach (var at in touches)
                    {
                        view.DispatchTouchEvent(MotionEvent.Obtain(0, 0, action, at.X + at.Width / 2, at.Y + at.Height / 2, MetaKeyStates.None));
                        action = MotionEventActions.Move;
                    }
                    view.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Up, 0, 0, MetaKeyStates.None));
                    return true;
                case "item/3":
                    var list = view as AdapterView;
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

        // The back key: it cancels a dialog, dismisses a popup, else goes to the activity.
        private static void Back()
        {
            var activity = AndroidHost.CurrentActivity;
            if (AndroidHost.Dialogs.Count > 0)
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

        // A finger's tap: down and up go to the view, or to the nearest parent that takes the touch.
        private static void Tap(View view)
        {
            long now = System.Environment.TickCount;
            for (var target = view; target != null; target = target.Parent as View)
            {
                if (target.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Down, 0, 0, MetaKeyStates.None)))
                {
                    target.DispatchTouchEvent(MotionEvent.Obtain(now, now + 50, MotionEventActions.Up, 0, 0, MetaKeyStates.None));
                    return;
                }
            }
        }

        // The shown view with that id name (or, for a view without one, that text) on the top window (dialog, popup,
        // then the activity); the last one in the tree is the one on top.
        private static View Find(string name)
        {
            var activity = AndroidHost.CurrentActivity;
            if (activity == null)
            {
                return null;
            }
            int id = activity.Resources.GetIdentifier(name, "id", activity.PackageName);
            if (id == 0)
            {
                id = activity.Resources.GetIdentifier("android:id/" + name, null, null);
            }
            var roots = AndroidHost.Dialogs.Select(d => d.Window.DecorView).Concat(AndroidHost.Popups.Select(p => p.ContentView))
                .Reverse().Concat(new[] { activity.Window.DecorView });
            foreach (var root in roots)
            {
                var found = All(root, id != 0 ? (Func<View, bool>)(v => v.Id == id) : v => v is TextView && ((TextView)v).Text == name);
                if (found.Count > 0)
                {
                    var view = found.LastOrDefault(v => v.IsShown) ?? found.Last();
                    var cell = view.Parent as ViewGroup;
                    // a label over its cell's button, as in the right menu: the finger lands on the button
                    return id != 0 || view.Clickable || cell == null ? view
                        : All(cell, v => v.Clickable && v != cell).FirstOrDefault() ?? view;
                }
            }
            return null;
        }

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

        // Pumps the UI queue until the screen has not changed for a second and the HUD is gone (at most 30 s).
        private static void Settle()
        {
            var clock = Stopwatch.StartNew();
            string last = null;
            int stable = 0;
            while (stable < 10 && clock.ElapsedMilliseconds < 30000 && !quit)
            {
                Guard(() => AndroidHost.RunFor(100));
                var now = Screen();
                stable = now == last && !AndHUD.Shared.IsShowing ? stable + 1 : 0;
                last = now;
            }
        }

        private static void Print()
        {
            var sb = new StringBuilder(Screen());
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

        // Shown views with an id or a text, indented under the shown views above them; list rows by position.
        private static void Walk(View view, int depth, string position, StringBuilder sb)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }
            var name = IdName(view);
            var textView = view as TextView;
            var text = textView == null ? null : textView.Text;
            if (name != null || !string.IsNullOrEmpty(text) || position != null)
            {
                sb.Append(' ', depth * 2).Append(position).Append(view.GetType().Name);
                if (name != null)
                {
                    sb.Append(' ').Append(name);
                }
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
                depth++;
            }
            var group = view as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                Walk(group.GetChildAt(i), depth, group is AdapterView ? "[" + i + "] " : null, sb);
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
                return "#" + view.Id;
            }
        }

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
