using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using Gateway;
using weldavan.common.utils;
using weldavan.quarelio.fund.android.ui;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fund.Tests
{
    /// <summary>
    /// The app as the launcher runs it: the gateway stand-in in-process on a free loopback port, WelcomeActivity
    /// started through the Android stand-in, the UI thread run by the test until what it waits for is shown.
    /// </summary>
    public class AppHarness : IDisposable
    {
        public const string IdNo = "110101198001010014";
        public const string LoginPassword = "123456";
        public const string TradePassword = "147258";

        public readonly GatewayServer Gateway = new GatewayServer();
        public readonly int Port = FreePort();
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "fund-tests-" + Guid.NewGuid().ToString("N"));

        public AppHarness()
        {
            Gateway.Start(Port);
            Environment.SetEnvironmentVariable("FUND_GATEWAY_URL", "http://127.0.0.1:" + Port + "/mobile-gateway");
            AndroidHost.AppDataDir = dataDir;
        }

        public void Dispose()
        {
            Gateway.Stop();
            AndroidHost.Reset();
            // a gateway answer still on its way may save a file into the folder while it is deleted
            for (int tries = 1; Directory.Exists(dataDir); tries++)
            {
                try
                {
                    Directory.Delete(dataDir, true);
                }
                catch (IOException) when (tries < 10)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// A new process of the app (its data folder kept): the app's singletons anew, WelcomeActivity started.
        /// </summary>
        public void StartApp()
        {
            AndroidHost.Reset();
            NewInstance(typeof(GlobalData), "instance");
            NewInstance(typeof(GlobalEventCenter), "instance");
            ((Dictionary<Type, object>)typeof(ObjectService).GetField("services", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            MainController.Instance = new MainController();
            AndroidHost.Start(typeof(WelcomeActivity));
            // a process builds MainController when WelcomeController first touches it, after the platform tools exist
            typeof(BaseController<IMainView>).GetProperty("PlatformTools").SetValue(MainController.Instance, ObjectService.Get<IPlatformTools>());
        }

        /// <summary>
        /// Start-up, "登录" on the welcome page, the customer's id number and password, and on to the gesture set-up.
        /// </summary>
        public void LogIn()
        {
            StartApp();
            // after the login the followed funds load, replacing the set a star tapped meanwhile would have changed
            bool loaded = false;
            GlobalEventCenter.Instance.GlobalEvent += (sender, e) => loaded |= e.EventType == GlobalEventType.GLOBALEVENT_SUPPORT_COMPLEX_FINISHED;
            WaitFor(() => Find<Button>("login_btn") != null && Find<Button>("login_btn").Enabled);
            Tap("login_btn");
            Type("editText_account", IdNo);
            Type("editText_password", LoginPassword);
            Tap("button_login");
            // the login ends on the gesture set-up screen, which would replace a screen opened before it
            WaitFor(() => GlobalData.Instance.HasLogin && Find<TextView>("gesture_message") != null && loaded);
        }

        public void WaitFor(Func<bool> done, int timeoutMs = 15000)
        {
            // the gateway's data is read between its answers (GatewayServer.Answer holds the same lock)
            Assert.True(AndroidHost.RunUntil(() => { lock (Gateway) { return done(); } }, timeoutMs), "the screen did not get there");
        }

        // The waiting HUD's mask takes every touch on a device, so a finger (Tap, TapAt, Type, Item) reaches the screen once it is gone.
        public void Tap(string id)
        {
            WaitFor(() => Find<View>(id) != null && !AndHUD.Shared.IsShowing);
            Find<View>(id).PerformClick();
        }

        /// <summary>
        /// A finger's tap at x,y (the view's own pixels) through the window's view tree, as the launcher's `tap ID X Y`:
        /// after the UI queue's due messages, so the frame asked for has drawn the view, as on a device.
        /// </summary>
        public void TapAt(string id, float x, float y)
        {
            WaitFor(() => Find<View>(id) != null && !AndHUD.Shared.IsShowing);
            AndroidHost.RunPending();
            AndroidHost.Touch(Find<View>(id), MotionEventActions.Down, x, y);
            AndroidHost.Touch(Find<View>(id), MotionEventActions.Up, x, y);
        }

        /// <summary>
        /// Typing as a person does: the field takes the focus (the one before loses it), then the text.
        /// </summary>
        public void Type(string id, string text)
        {
            WaitFor(() => Find<TextView>(id) != null && !AndHUD.Shared.IsShowing);
            Find<TextView>(id).RequestFocus();
            Find<TextView>(id).Text = text;
        }

        /// <summary>
        /// The shown view with that id name: in an open dialog first, then in the current activity.
        /// </summary>
        public T Find<T>(string idName) where T : View
        {
            Activity activity = AndroidHost.CurrentActivity;
            if (activity == null)
            {
                return null;
            }
            int id = activity.Resources.GetIdentifier(idName, "id", activity.PackageName);
            return AndroidHost.Dialogs.Select(d => d.Window.DecorView).Reverse().Concat(new[] { activity.Window.DecorView })
                .SelectMany(Shown).OfType<T>().FirstOrDefault(v => v.Id == id);
        }

        /// <summary>
        /// The texts of the shown views, in tree order.
        /// </summary>
        public IList<string> Texts()
        {
            Activity activity = AndroidHost.CurrentActivity;
            return Shown(activity.Window.DecorView).OfType<TextView>().Select(t => t.Text).Where(t => !String.IsNullOrEmpty(t)).ToList();
        }

        /// <summary>
        /// The message of the open dialog, or null.
        /// </summary>
        public string DialogMessage()
        {
            Dialog dialog = AndroidHost.Dialogs.LastOrDefault();
            int message = dialog == null ? 0 : dialog.Context.Resources.GetIdentifier("android:id/message", null, null);
            return dialog == null ? null : Shown(dialog.Window.DecorView).OfType<TextView>().Where(t => t.Id == message).Select(t => t.Text).FirstOrDefault();
        }

        /// <summary>
        /// Presses a button of the open dialog.
        /// </summary>
        public void Answer(DialogButtonType button)
        {
            ((AlertDialog)AndroidHost.Dialogs.Last()).GetButton((int)button).PerformClick();
        }

        /// <summary>
        /// The trade password typed into the password pad and confirmed.
        /// </summary>
        public void EnterTradePassword(string password = TradePassword)
        {
            Type("password_edittext", password);
            WaitFor(() => Find<Button>("sure_btn").Enabled);
            Tap("sure_btn");
        }

        /// <summary>
        /// Presses the open dialog's positive button and waits for it to close.
        /// </summary>
        public void CloseDialog()
        {
            Answer(DialogButtonType.Positive);
            WaitFor(() => DialogMessage() == null);
        }

        /// <summary>
        /// The shown cell holding the label with that text (a row or button without an id of its own).
        /// </summary>
        public View Cell(string label)
        {
            WaitFor(() => Texts().Contains(label));
            return Descendants(AndroidHost.CurrentActivity.Window.DecorView).OfType<TextView>().Last(t => t.Text == label && t.IsShown).Parent as View;
        }

        /// <summary>
        /// A view and every view inside it, shown or not.
        /// </summary>
        public static IEnumerable<View> Descendants(View view)
        {
            ViewGroup group = view as ViewGroup;
            return new[] { view }.Concat(Enumerable.Range(0, group == null ? 0 : group.ChildCount).SelectMany(i => Descendants(group.GetChildAt(i))));
        }

        /// <summary>
        /// Taps the left menu's row with that title.
        /// </summary>
        public void Menu(string title)
        {
            WaitFor(() => Find<ListView>("listView1") != null);
            ListView menu = Find<ListView>("listView1");
            int row = Enumerable.Range(0, menu.ChildCount).First(i => menu.GetChildAt(i).FindViewById<TextView>(weldavan.quarelio.fund.android.Resource.Id.item_title)?.Text == title);
            menu.PerformItemClick(menu.GetChildAt(row), row, row);
        }

        /// <summary>
        /// Taps row N of a list, as a finger on that row does.
        /// </summary>
        public void Item(string id, int row)
        {
            WaitFor(() => Find<AdapterView>(id) != null && Find<AdapterView>(id).ChildCount > row && !AndHUD.Shared.IsShowing);
            AdapterView list = Find<AdapterView>(id);
            list.PerformItemClick(list.GetChildAt(row), row, row);
        }

        /// <summary>
        /// Opens a screen by its function code, as the menus do.
        /// </summary>
        public void Open(string funcCode, object otherParams = null)
        {
            MainController.Instance.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventType.SWITCH_FUNCTION_CONTROLLER, funcCode, otherParams));
        }

        private static IEnumerable<View> Shown(View view)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                yield break;
            }
            yield return view;
            ViewGroup group = view as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                foreach (View child in Shown(group.GetChildAt(i)))
                {
                    yield return child;
                }
            }
        }

        private static void NewInstance(Type type, string field)
        {
            type.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Activator.CreateInstance(type, true));
        }

        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
