// Stand-in for Xamarin.Android's Mono.Android: Android.Widget.SearchView, with the framework's search button,
// query text and close button as children (ids android:id/search_button, search_src_text, search_close_btn).
using System;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class SearchView : LinearLayout
    {
        private readonly ImageView searchButton;
        private readonly EditText queryText;
        private readonly ImageView closeButton;

        public SearchView(Context context) : this(context, null)
        {
        }

        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            searchButton = new ImageView(context) { Id = FrameworkIds.Get("search_button") };
            queryText = new EditText(context) { Id = FrameworkIds.SearchSrcText };
            closeButton = new ImageView(context) { Id = FrameworkIds.SearchCloseBtn };
            AddView(searchButton);
            AddView(queryText);
            AddView(closeButton);
            searchButton.Click += (sender, e) => Expand();
            closeButton.Click += (sender, e) => OnCloseClicked();
            queryText.TextChanged += (sender, e) => OnQueryTextChanged();
            queryText.EditorAction += (sender, e) => OnSubmit();
            SetIconified(true);
        }

        internal int MaxWidth { get; private set; }

        public event EventHandler SearchClick;

        public event EventHandler<CloseEventArgs> Close;

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;

        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

        public void SetMaxWidth(int maxpixels)
        {
            MaxWidth = maxpixels;
        }

        public void SetQueryHint(string hint)
        {
            queryText.Hint = hint;
        }

        // The search button opens the query field.
        private void Expand()
        {
            SetIconified(false);
            // Unlike Android, this stub does not show the soft keyboard when the field opens.
            queryText.RequestFocus();
            var handlers = SearchClick;
            if (handlers != null)
            {
                handlers(this, EventArgs.Empty);
            }
        }

        // The close button clears the query, or with an empty query closes the field unless a Close handler keeps it open.
        private void OnCloseClicked()
        {
            if (queryText.Text.Length > 0)
            {
                queryText.Text = "";
                queryText.RequestFocus();
                return;
            }
            var handlers = Close;
            if (handlers != null)
            {
                var args = new CloseEventArgs(true);
                handlers(this, args);
                if (args.Handled)
                {
                    return;
                }
            }
            queryText.ClearFocus();
            SetIconified(true);
        }

        private void OnQueryTextChanged()
        {
            var handlers = QueryTextChange;
            if (handlers != null)
            {
                handlers(this, new QueryTextChangeEventArgs(true, queryText.Text));
            }
        }

        // The keyboard's action key submits a query that is not empty; unless a handler took it, the keyboard closes.
        private void OnSubmit()
        {
            // Only an empty query is refused here, while Android also refuses a query that is only
            // whitespace. A query that is taken starts no search intent here.
            if (queryText.Text.Length == 0)
            {
                return;
            }
            var handlers = QueryTextSubmit;
            if (handlers != null)
            {
                var args = new QueryTextSubmitEventArgs(true, queryText.Text);
                handlers(this, args);
                if (args.Handled)
                {
                    return;
                }
            }
            InputMethodManager.FromContext(Context).HideSoftInputFromWindow(WindowToken, HideSoftInputFlags.None);
        }

        private void SetIconified(bool iconified)
        {
            searchButton.Visibility = iconified ? ViewStates.Visible : ViewStates.Gone;
            queryText.Visibility = iconified ? ViewStates.Gone : ViewStates.Visible;
            closeButton.Visibility = iconified ? ViewStates.Gone : ViewStates.Visible;
        }

        public class CloseEventArgs : EventArgs
        {
            public CloseEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(bool handled, string newText)
            {
                Handled = handled;
                NewText = newText;
            }

            public bool Handled { get; set; }

            public string NewText { get; private set; }
        }

        public class QueryTextSubmitEventArgs : EventArgs
        {
            public QueryTextSubmitEventArgs(bool handled, string query)
            {
                Handled = handled;
                Query = query;
            }

            public bool Handled { get; set; }

            public string Query { get; private set; }
        }
    }
}
