// Stand-in for Xamarin.Android's Mono.Android: Android.App.Dialog and AlertDialog, whose windows hold title, message, view and buttons.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private Window window;

        public Dialog(Context context)
        {
            Context = context;
        }

        /// <summary>
        /// The theme argument is ignored in this stub, while Android applies the given theme to the
        /// dialog's window.
        /// </summary>
        public Dialog(Context context, int theme) : this(context)
        {
        }

        public event EventHandler CancelEvent;

        public event EventHandler DismissEvent;

        public Context Context { get; private set; }

        public bool IsShowing { get; private set; }

        public Window Window
        {
            get
            {
                if (window == null)
                {
                    window = new Window(Context);
                }
                return window;
            }
        }

        internal bool CanceledOnTouchOutside { get; private set; }

        public void SetContentView(View view)
        {
            Window.Content.RemoveAllViews();
            Window.Content.AddView(view);
        }

        public void SetCanceledOnTouchOutside(bool cancel)
        {
            CanceledOnTouchOutside = cancel;
        }

        public virtual void Show()
        {
            if (IsShowing)
            {
                return;
            }
            OnStart();
            IsShowing = true;
            Window.DecorView.IsWindowRoot = true;
            AndroidHost.Dialogs.Add(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
            {
                return;
            }
            IsShowing = false;
            Window.DecorView.IsWindowRoot = false;
            AndroidHost.Dialogs.Remove(this);
            var handlers = DismissEvent;
            if (handlers != null)
            {
                handlers(this, EventArgs.Empty);
            }
        }

        public virtual void Cancel()
        {
            var handlers = CancelEvent;
            if (handlers != null)
            {
                handlers(this, EventArgs.Empty);
            }
            Dismiss();
        }

        protected virtual void OnStart()
        {
        }
    }

    // The window of a shown AlertDialog holds, as on Android, TextViews android:id/alertTitle and android:id/message,
    // the custom view, then Buttons android:id/button1 (positive), button2 (negative), button3 (neutral).
    public class AlertDialog : Dialog
    {
        private readonly Dictionary<int, Button> buttons = new Dictionary<int, Button>();
        private string title;
        private string message;
        private View view;

        protected AlertDialog(Context context) : base(context)
        {
        }

        protected AlertDialog(Context context, int theme) : base(context, theme)
        {
        }

        /// <summary>
        /// The title, message and view setters only store their values, which OnStart lays out at
        /// the next Show, so a change made while the dialog is showing is not seen until then;
        /// Android updates a showing alert dialog at once.
        /// </summary>
        public void SetTitle(string title)
        {
            this.title = title;
        }

        public void SetMessage(string message)
        {
            this.message = message;
        }

        public void SetView(View view)
        {
            this.view = view;
        }

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(Context);
            // Any whichButton other than positive or negative becomes button3 in this stub, while
            // Android's alert dialog throws IllegalArgumentException for a value that names no
            // button.
            button.Id = whichButton == (int)DialogButtonType.Positive ? FrameworkIds.Button1 : whichButton == (int)DialogButtonType.Negative ? FrameworkIds.Button2 : FrameworkIds.Button3;
            button.Text = text;
            button.Click += (sender, e) =>
            {
                if (handler != null)
                {
                    handler(this, new DialogClickEventArgs(whichButton));
                }
                Dismiss();
            };
            buttons[whichButton] = button;
        }

        public Button GetButton(int whichButton)
        {
            Button button;
            return buttons.TryGetValue(whichButton, out button) ? button : null;
        }

        protected override void OnStart()
        {
            var content = Window.Content;
            content.RemoveAllViews();
            if (title != null)
            {
                content.AddView(new TextView(Context) { Id = FrameworkIds.AlertTitle, Text = title });
            }
            if (message != null)
            {
                content.AddView(new TextView(Context) { Id = FrameworkIds.Message, Text = message });
            }
            if (view != null)
            {
                var parent = view.Parent as ViewGroup;
                if (parent != null)
                {
                    parent.RemoveView(view);
                }
                content.AddView(view);
            }
            foreach (var which in new[] { (int)DialogButtonType.Positive, (int)DialogButtonType.Negative, (int)DialogButtonType.Neutral })
            {
                var button = GetButton(which);
                if (button != null)
                {
                    content.AddView(button);
                }
            }
        }

        public class Builder : Java.Lang.Object
        {
            private readonly Context context;
            private readonly int theme;
            private string title;
            private string message;
            private View view;
            private readonly List<KeyValuePair<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>> buttons = new List<KeyValuePair<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>>();

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder(Context context, int theme) : this(context)
            {
                this.theme = theme;
            }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return AddButton((int)DialogButtonType.Positive, text, handler);
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return AddButton((int)DialogButtonType.Negative, text, handler);
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context, theme);
                dialog.SetTitle(title);
                dialog.SetMessage(message);
                dialog.SetView(view);
                foreach (var b in buttons)
                {
                    dialog.SetButton(b.Key, b.Value.Key, b.Value.Value);
                }
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }

            private Builder AddButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.Add(new KeyValuePair<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>(which, new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler)));
                return this;
            }
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; private set; }
    }
}
