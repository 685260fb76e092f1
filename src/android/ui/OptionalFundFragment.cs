/*
 * Shows two groups of funds, picked by a two-sided segment, as an expandable list built from
 * OptionalFundController's UiData, and turns taps into buy, redeem, transfer, detail and follow
 * requests on that controller. InitializeComponent wires the segment, list and bottom sheet, and
 * InnerRefreshUI rebinds the adapter whenever the controller asks for a refresh. A 5 ms timer
 * drives two height animations that share LvItemCurrentHeight; the adapter reads that height while
 * laying out rows. In group 0 the animation grows the tapped row's option strip and shrinks the
 * previously tapped one. In group 1 it grows or shrinks the account rows under a fund. A bottom
 * sheet shows either the fund's accounts, parsed from a '|' and ',' separated string, or four
 * action buttons, and slides out again when dismissed.
 */
using System;
using System.Timers;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.android;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using Android.Views.Animations;
using Android.Graphics;

namespace weldavan.quarelio.fund.android.ui
{
	public class OptionalFundFragment : BaseParentFragment, IOptionalFundView
	{
		/// <summary>
		/// Caches one child row's views so a recycled convertView can be rebound without new
		/// lookups. It is stored as a view tag under a key chosen by the row type, and only the
		/// fields present in that row's layout are filled.
		/// </summary>
		public class ViewHolder : Java.Lang.Object
		{
			public LinearLayout HeaderLayout;
			public RelativeLayout llbuy;
			public RelativeLayout ViewLayout;
			public RelativeLayout FundListLayout;
			public RelativeLayout RFundListLayout;
			public TextView FundNameTextView;
			public TextView FundDateTextView;
			public TextView FundValueTextView;
			public ImageView IconImageView;
			public ImageView isfocus;
			public TextView FundNumTextView;
			public TextView PercentTextView;
			public Button Button1;
			public Button Button2;
			public Button Button3;
			public Button Button4;
			public ImageView imageView1;
			public ImageView imageView2;
			public ImageView imageView3;
			public ImageView imageView4;
			public ImageView BankLogo;
			public TextView BankName;
			public TextView ShareTextView;
			public ImageView LineView;
			public TextView AllShare;
		}

		/// <summary>
		/// Caches a group header's three text views, tagged under the llb_fund_share key.
		/// </summary>
		public class HeaderViewHolder : Java.Lang.Object
		{
			public TextView FundTypeTextView;
			public TextView ValueTypeTextView;
			public TextView IncomeTypeTextView;
		}

		ExpandableListView listView;
		ListView listview_option;
		ListViewAdapter listviewAdapter;
		Segment segment;
		Timer startTimer;
		/// <summary>
		/// Pixels added per timer tick in the option-strip animation (1 dp).
		/// </summary>
		int changevalue;
		int sharechangevalue;
		int LvItemTotalHeight;//item总高度
		int ShareTotalHeight;
		/// <summary>
		/// True while an animation runs. Both tick handlers do nothing when it is false, so a tick
		/// that is already queued when the timer stops changes nothing.
		/// </summary>
		bool Running;
		bool OlditemGone;//点了另外一行，需要将以前那一行隐藏
		private TextView norecord;
		/// <summary>
		/// Shared by both animations: the height grown so far, read by Anim and by the adapter's
		/// GetChildView.
		/// </summary>
		int LvItemCurrentHeight = 0; //item当前高度
		int ScreenWidth;
		/// <summary>
		/// startgroup, startposition and endposition mark the run of account rows that ExpandItem
		/// toggled, so ShareAnim can clear their ShouldAnim flag once the animation ends.
		/// openorclose holds the new expanded state.
		/// </summary>
		public int startposition;
		public int endposition;
		public int startgroup;
		public bool openorclose;

		public override int FragmentLayoutId { get { return Resource.Layout.act_fund_option; } }

		public OptionalFundController Controller
		{
			get { return (OptionalFundController)base.Controller; }
		}

		public OptionalFundController.UIData UiData
		{
			get { return Controller.UiData; }
		}

		/// <summary>
		/// Moves the segment to the controller's current group index.
		/// </summary>
		public void ChangeSegment()
		{
			segment.Check(UiData.GroupIndex);
		}

		public OptionalFundFragment()
			: base()
		{
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// Option strips of the row just tapped and of the row tapped before it. Anim resizes both.
		/// currentEvent is kept so Anim can invalidate the list that raised the click.
		/// </summary>
		RelativeLayout currentlloption;
		RelativeLayout oldlloption;
		ExpandableListView.ChildClickEventArgs currentEvent;
		RelativeLayout btnBackgroundLayout;
		LinearLayout btnLayout;
		Button buyBtn;
		Button redeemBtn;
		Button transferBtn;
		Button detailBtn;
		/// <summary>
		/// Fund row that the bottom sheet's actions apply to. For an account row,
		/// ShowOptionalFundPicker walks up to the nearest fund row above it.
		/// </summary>
		int realSection;
		int realRow;
		/// <summary>
		/// SelectedDada holds the tapped fund's TransationData: entries separated by '|', each read
		/// as account, name and available share separated by ','. SelectedType is set by the
		/// Button2/Button3 handlers, and ItemClick compares it with the sell label to choose redeem
		/// or transfer.
		/// </summary>
		public string SelectedDada;
		public string SelectedType;
		/// <summary>
		/// Does nothing until the controller holds a QueryFundShareListOutput. Setting the adapter
		/// again resets the list's expansion state, so every group is expanded afterwards; headers
		/// never hide their rows. With no headers, the list is hidden and the message depends on
		/// the group index.
		/// </summary>
		protected override void InnerRefreshUI()
		{
			if (Controller.QueryFundShareListOutput == null)
				return;
			listView.SetAdapter(listviewAdapter);
			for (int i = 0; i < listviewAdapter.GroupCount; i++)
			{
				listView.ExpandGroup(i);
			}
			if (UiData.HeaderList.Count == 0 && UiData.GroupIndex == 0)
			{
				listView.Visibility = ViewStates.Gone;
				norecord.Text = "您暂无关注的基金";
			}
			else if (UiData.HeaderList.Count == 0 && UiData.GroupIndex == 1)
			{
				listView.Visibility = ViewStates.Gone;
				norecord.Text = "您暂无购买的基金";
			}
			else
			{
				listView.Visibility = ViewStates.Visible;
				listviewAdapter.NotifyDataSetChanged();
			}
		}
		/// <summary>
		/// InitTimer runs first, and the pixel sizes are set before any animation can start. The
		/// order of the rest is: segment changes call SwitchGroup; both selection indexes are reset
		/// to (-1,-1). A child click on a fund row in group 0 records the old and new option strips
		/// and calls SwitchRow. A fund row in group 1 goes to ExpandItem, and any account row opens
		/// the picker. Sheet buttons and account-list items act on realSection/realRow, then hide
		/// the sheet. Example: 40 dp at density 2 is 80 px, stepped 2 px per tick, which takes 40
		/// ticks.
		/// </summary>
		protected override void InitializeComponent(View view)
		{
			base.InitializeComponent(view);
			InitTimer();
			LvItemTotalHeight = (int)PlatformTools.Dp2Px(40);
			ShareTotalHeight = (int)PlatformTools.Dp2Px(50);
			changevalue = (int)PlatformTools.Dp2Px(1);
			sharechangevalue = (int)PlatformTools.Dp2Px(1);//每次运行增加的px数
			ScreenWidth = (int)PlatformTools.Dp2Px(FundContext.Instance.ScreenWidth);
			listView = view.FindViewById<ExpandableListView>(Resource.Id.listView);
			btnBackgroundLayout = view.FindViewById<RelativeLayout>(Resource.Id.btnBackgroundLayout);
			btnLayout = view.FindViewById<LinearLayout>(Resource.Id.btnLayout);
			norecord = view.FindViewById<TextView>(Resource.Id.norecord);
			listviewAdapter = new ListViewAdapter(Activity, Controller);
			listviewAdapter.ViewController = this;
			segment = view.FindViewById<Segment>(Resource.Id.segment);
			segment.LeftText = UiData.GroupNameList[0];
			segment.RightText = UiData.GroupNameList[1];
			btnBackgroundLayout.Visibility = ViewStates.Gone;
			segment.RefreshSegment += new Action(() =>
				this.RunInMainThread(() =>
					segment.Invalidate()));

			segment.OnValueChanged += (object sender, int index) =>
			{
				Controller.SwitchGroup(index);
			};
			segment.Check(UiData.GroupIndex);

			listView.ChildClick += (object sender, ExpandableListView.ChildClickEventArgs e) =>
			{
				if (UiData.GroupIndex != 1 && !UiData.CellList[e.GroupPosition][e.ChildPosition].IsTransctionAccount)
				{
					currentEvent = e;
					oldlloption = currentlloption;
					currentlloption = e.ClickedView.FindViewById<RelativeLayout>(Resource.Id.loption);

					Controller.SwitchRow(e.GroupPosition, e.ChildPosition);
					listviewAdapter.NotifyDataSetChanged();
				}
				else if (UiData.GroupIndex == 1 && !UiData.CellList[e.GroupPosition][e.ChildPosition].IsTransctionAccount)
				{
					ExpandItem(e.GroupPosition, e.ChildPosition);
				}
				else
				{
					ShowOptionalFundPicker(e.GroupPosition, e.ChildPosition);
				}
			};
			listView.SetGroupIndicator(null);

			UiData.SelectedRowIndex = new OptionalFundController.IndexPath(-1, -1);
			UiData.LastSelectedRowIndex = new OptionalFundController.IndexPath(-1, -1);
			listView.DividerHeight = 0;
			listview_option = view.FindViewById<ListView>(Resource.Id.listview_option);

			buyBtn = view.FindViewById<Button>(Resource.Id.buyBtn);
			redeemBtn = view.FindViewById<Button>(Resource.Id.redeemBtn);
			transferBtn = view.FindViewById<Button>(Resource.Id.transferBtn);
			detailBtn = view.FindViewById<Button>(Resource.Id.detailBtn);
			listview_option.ItemClick += (sender, e) =>
			{
				string[] data = SelectedDada.Split('|');
				string[] array = new string[data.Length];
				string[] datass = data[e.Position].Split(',');
				Controller.UserSelectedTransactionAccount = datass[0];
				Controller.UserSelectedTransactionAccountName = datass[1];
				Controller.UserSelectedAvailShare = Double.Parse(datass[2]);
				if (SelectedType == "卖出")
				{
					Controller.UserClickedRedeem(realSection, realRow);
				}
				else
				{
					Controller.UserClickedTransfer(realSection, realRow);
				}
				HiddenOptionalFundPicker();
			};
			buyBtn.Click += (sender, e) =>
			{
				Controller.UserClickedBuy(realSection, realRow);
				HiddenOptionalFundPicker();
			};
			redeemBtn.Click += (sender, e) =>
			{
				Controller.UserClickedRedeem(realSection, realRow);
				HiddenOptionalFundPicker();
			};
			transferBtn.Click += (sender, e) =>
			{
				Controller.UserClickedTransfer(realSection, realRow);
				HiddenOptionalFundPicker();
			};
			detailBtn.Click += (sender, e) =>
			{
				Controller.UserClickedDetail(realSection, realRow);
				HiddenOptionalFundPicker();
			};
			btnBackgroundLayout.Click += (sender, e) =>
			{
				HiddenOptionalFundPicker();
			};
		}

		/// <summary>
		/// Toggles the run of account rows (ItemType 2) directly below a fund row, stopping at the
		/// first row of another type. Example: a fund at child 3 with accounts at 4 and 5 and a
		/// fund at 6 gives count 2 and endposition 5. ShareAnim then clears ShouldAnim on children
		/// 4 through 5.
		/// </summary>
		private void ExpandItem(int groupPosition, int childPosition)
		{
			startposition = childPosition;
			startgroup = groupPosition;
			int count = 0;
			openorclose = false;
			// The first following row decides the direction, so every row in the run ends in the
			// same state even if their states differed before.
			openorclose = !UiData.CellList[groupPosition][childPosition + 1].ShouldExpand;
			for (int i = childPosition + 1; i < UiData.CellList[groupPosition].Count; i++)
			{
				if (UiData.CellList[groupPosition][i].ItemType == 2)
				{
					UiData.CellList[groupPosition][i].ShouldExpand = openorclose;
					UiData.CellList[groupPosition][i].ShouldAnim = true;
					count += 1;
				}
				else
				{
					break;
				}
			}
			endposition = count + childPosition;
			StartShareAnim();
		}
		/// <summary>
		/// Builds a new detail fragment on every get, owned by this fragment.
		/// </summary>
		public IFundDetailView FundDetailView
		{
			get
			{
				var v = new FundDetailFragment();
				v.Owner = this;
				return v;
			}
		}

		/// <summary>
		/// Refreshes from UiData each time the fragment comes back to the foreground.
		/// </summary>
		public override void OnResume()
		{
			base.OnResume();
			InnerRefreshUI();
		}

		/// <summary>
		/// The tapped strip gets the grown height and the previous strip gets the remainder, so one
		/// opens while the other closes. Example: total 80 and current 30 give 30 and 50. With no
		/// row selected (Row -1), the tapped strip takes the remainder instead, so tapping the open
		/// row closes it.
		/// </summary>
		void Anim()
		{
			var lp = new LinearLayout.LayoutParams(ScreenWidth, LvItemTotalHeight - LvItemCurrentHeight);
			var lp2 = new LinearLayout.LayoutParams(ScreenWidth, LvItemCurrentHeight);
			if (UiData.SelectedRowIndex.Row == -1)
				lp2 = new LinearLayout.LayoutParams(ScreenWidth, LvItemTotalHeight - LvItemCurrentHeight);
			// On the last tick, animLvitemClickAd sets OlditemGone before calling Anim, so the old
			// strip is hidden only once it has reached zero height.
			if (oldlloption != null && oldlloption != currentlloption)
			{
				oldlloption.LayoutParameters = lp;
				if (OlditemGone)
					oldlloption.Visibility = ViewStates.Gone;
			}
			currentlloption.LayoutParameters = lp2;
			currentEvent.Parent.Invalidate();
		}

		/// <summary>
		/// Restarts the option-strip animation from zero. OpenOrCloseRow calls it.
		/// </summary>
		public void StartAnimLvitemClickAd()
		{
			Running = true;
			OlditemGone = false;
			LvItemCurrentHeight = 0;
			startTimer.Start();
		}

		/// <summary>
		/// Steps the height by changevalue and clamps it at the total, so the animation still ends
		/// exactly when the step does not divide the total. Example: total 81 with step 2 goes 80,
		/// then 82, which is clamped to 81, and the animation stops.
		/// </summary>
		void animLvitemClickAd()
		{
			if (Running)
			{
				if (LvItemCurrentHeight < LvItemTotalHeight)
				{
					LvItemCurrentHeight += changevalue;
				}
				if (LvItemCurrentHeight > LvItemTotalHeight)
				{
					LvItemCurrentHeight = LvItemTotalHeight;
				}
				if (LvItemCurrentHeight == LvItemTotalHeight)
				{
					Running = false;
					OlditemGone = true;
					startTimer.Stop();
				}
				Anim();
			}
		}

		/// <summary>
		/// Starts the account-row animation from zero, leaving OlditemGone as it is.
		/// </summary>
		private void StartShareAnim()
		{
			Running = true;
			LvItemCurrentHeight = 0;
			startTimer.Start();
		}

		/// <summary>
		/// Uses the same stepping toward ShareTotalHeight, but leaves the resizing to the adapter:
		/// GetChildView sizes each row flagged ShouldAnim from LvItemCurrentHeight on every notify.
		/// </summary>
		void ShareAnim()
		{
			if (Running)
			{
				if (LvItemCurrentHeight < ShareTotalHeight)
				{
					LvItemCurrentHeight += sharechangevalue;
				}
				if (LvItemCurrentHeight > ShareTotalHeight)
				{
					LvItemCurrentHeight = ShareTotalHeight;
				}
				// At full height the toggled rows lose ShouldAnim, so later binds use the static
				// expanded or collapsed layout.
				if (LvItemCurrentHeight == ShareTotalHeight)
				{
					Running = false;
					startTimer.Stop();
					for (int i = startposition + 1; i <= endposition; i++)
					{
						if (UiData.CellList[startgroup][i].ItemType == 2)
						{
							UiData.CellList[startgroup][i].ShouldAnim = false;
						}
					}
				}
				this.listviewAdapter.NotifyDataSetChanged();
				listView.Invalidate();
			}
		}

		/// <summary>
		/// Creates the timer only once. Elapsed runs off the UI thread, so each tick is posted to
		/// the main thread. The current group index, not the start method that was called, decides
		/// which animation a tick advances.
		/// </summary>
		public void InitTimer()
		{
			if (startTimer != null)
				return;
			startTimer = new Timer();
			startTimer.AutoReset = true;
			startTimer.Interval = 5;
			startTimer.Elapsed += (sender1, e1) =>
			{
				this.RunInMainThread(() =>
				{
					if (UiData.GroupIndex == 0)
					{
						animLvitemClickAd();
					}
					else
					{
						ShareAnim();
					}
				});
			};
		}
 
		/// <summary>
		/// Clears both selection indexes before the controller rebuilds UiData, so no row keeps an
		/// open option strip at a stale position.
		/// </summary>
		public void DeleteFollowRow()
		{
			UiData.SelectedRowIndex = new OptionalFundController.IndexPath(-1, -1);
			UiData.LastSelectedRowIndex = new OptionalFundController.IndexPath(-1, -1);
			Controller.PrepareUiData();
		}

		public void OpenOrCloseRow()
		{
			StartAnimLvitemClickAd();
		}

		/// <summary>
		/// Group 0 shows only the account list and group 1 shows only the four action buttons. Both
		/// paths turn off back-key handling and the owner's swipe gesture, then slide the sheet in.
		/// </summary>
		public void ShowOptionalFundPicker(int section, int row)
		{
			if (Controller.UiData.GroupIndex == 0)
			{
				buyBtn.Visibility = ViewStates.Gone;
				redeemBtn.Visibility = ViewStates.Gone;
				transferBtn.Visibility = ViewStates.Gone;
				detailBtn.Visibility = ViewStates.Gone;
				listview_option.Visibility = ViewStates.Visible;
			}
			else
			{
				buyBtn.Visibility = ViewStates.Visible;
				redeemBtn.Visibility = ViewStates.Visible;
				transferBtn.Visibility = ViewStates.Visible;
				detailBtn.Visibility = ViewStates.Visible;
				listview_option.Visibility = ViewStates.Gone;
			}
			// Copies the tapped row's account, name and share into the controller. It then walks
			// upward to the nearest fund row. Example: a fund at row 2 with accounts at 3 and 4;
			// tapping 4 sets realRow to 2.
			if (Controller.UiData.GroupIndex != 0)
			{
				MainActivity.Instance.isRespondBack = false;
				var item = UiData.CellList[section][row];
				Controller.UserSelectedTransactionAccount = item.TransactionAccount;
				Controller.UserSelectedTransactionAccountName = item.BankName;
				Controller.UserSelectedAvailShare = item.Share;
				for (var i = row; i >= 0; i--)
				{
					if (!UiData.CellList[section][i].IsTransctionAccount)
					{
						realSection = section;
						realRow = i;
						break;
					}
				}

				btnBackgroundLayout.Visibility = ViewStates.Visible;
				var btnLayoutAnimIn = AnimationUtils.LoadAnimation(Activity, Resource.Animation.actionsheet_dialog_in);
				// Detaches the finished entry animation from btnLayout.
				btnLayoutAnimIn.AnimationEnd += (sender1, e1) =>
				{
					btnLayout.ClearAnimation();
				};
				//禁用滑动手势
				var main_act = Owner as MainActivity;
				main_act.DisableGesture();
				btnLayout.StartAnimation(btnLayoutAnimIn);
			}
			else
			{
				// Keeps the tapped fund's TransationData for OptionAdapter and the ItemClick
				// handler. Here the tapped row is the target itself.
				MainActivity.Instance.isRespondBack = false;
				var item = UiData.CellList[section][row];
				SelectedDada = item.TransationData;
				realSection = section;
				realRow = row;
				// A new adapter is built for every opening, because OptionAdapter splits
				// SelectedDada once in its constructor.
				BaseAdapter adapter = new OptionAdapter(Activity.LayoutInflater, this);
				listview_option.Adapter = adapter;
				btnBackgroundLayout.Visibility = ViewStates.Visible;
				var btnLayoutAnimIn = AnimationUtils.LoadAnimation(Activity, Resource.Animation.actionsheet_dialog_in);
				btnLayoutAnimIn.AnimationEnd += (sender1, e1) =>
				{
					btnLayout.ClearAnimation();
				};
				//禁用滑动手势
				var main_act = Owner as MainActivity;
				main_act.DisableGesture();
				btnLayout.StartAnimation(btnLayoutAnimIn);
			}
		}

		/// <summary>
		/// Back-key handling and gestures return at once. The dim background is hidden only when
		/// the exit animation ends, so the sheet stays visible while it slides out.
		/// </summary>
		public void HiddenOptionalFundPicker()
		{
			MainActivity.Instance.isRespondBack = true;
			var btnLayoutAnimOut = AnimationUtils.LoadAnimation(Activity, Resource.Animation.actionsheet_dialog_out);
			btnLayoutAnimOut.AnimationEnd += (sender1, e1) =>
			{
				btnBackgroundLayout.Visibility = ViewStates.Gone;
				btnLayout.ClearAnimation();
			};
			//启动滑动手势
			var main_act = Owner as MainActivity;
			main_act.EnableGesture();
			btnLayout.StartAnimation(btnLayoutAnimOut);
		}

		/// <summary>
		/// Lists one row per '|' entry of SelectedDada, showing the second ','-separated field of
		/// each.
		/// </summary>
		private class OptionAdapter : BaseAdapter
		{
			LayoutInflater inflater;
			string[] data;

			public OptionAdapter(LayoutInflater inflater, OptionalFundFragment controller)
			{
				ViewController = controller;
				this.inflater = inflater;
				data = controller.SelectedDada.Split('|');
				string[] array = new string[data.Length];
				for (int i = 0; i < data.Length; i++)
				{
					string[] datass = data[i].Split(',');
					array[i] = datass[1];
				}
			}

			public OptionalFundFragment ViewController { get; set; }

			/// <summary>
			/// Items and ids are just positions; the entry text is read from data.
			/// </summary>
			public override Java.Lang.Object GetItem(int position)
			{
				return position;
			}

			public override long GetItemId(int position)
			{
				return position;
			}

			/// <summary>
			/// Reuses convertView when one is given and splits the entry on every bind. Example:
			/// "acc,name,12.5" shows "name".
			/// </summary>
			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				if (convertView == null)
				{
					convertView = inflater.Inflate(Resource.Layout.act_bottom_sheet_item, null);
				}

				var item_tv = convertView.FindViewById<TextView>(Resource.Id.bank_name);

				string[] datass = data[position].Split(',');
				item_tv.Text = datass[1];
				return convertView;
			}

			public override int Count
			{
				get
				{
					return data.Length;
				}
			}
		}

		/// <summary>
		/// Groups come from UiData.HeaderList and the children of group g from CellList[g]. UiData
		/// is read live, so NotifyDataSetChanged picks up any change the controller made.
		/// </summary>
		private class ListViewAdapter : BaseExpandableListAdapter
		{
			public LayoutInflater inflater { get; set; }
			public OptionalFundFragment ViewController { get; set; }
			public OptionalFundController Controller { get; set; }
			public OptionalFundController.UIData UiData
			{
				get
				{
					return Controller.UiData;
				}
			}
			private int lastPosition;
			public bool isShow;
			public ListViewAdapter(Android.Content.Context context, OptionalFundController controller)
			{
				Controller = controller;
				inflater = LayoutInflater.From(context);
			}

			/// <summary>
			/// Child and group objects are their positions; row data is always read from UiData.
			/// </summary>
			public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
			{
				return childPosition;
			}

			public override long GetChildId(int groupPosition, int childPosition)
			{
				return childPosition;
			}

			public override int GetChildrenCount(int groupPosition)
			{
				return UiData.CellList[groupPosition].Count;
			}

			/// <summary>
			/// Row types 0, 1 and 2 each get their own recycling pool, so a convertView handed back
			/// always matches the row's layout. GetChildType must therefore stay within 0 to 2.
			/// </summary>
			public override int ChildTypeCount
			{
				get
				{
					return 3;
				}
			}

			public override int GetChildType(int groupPosition, int childPosition)
			{
				return UiData.CellList[groupPosition][childPosition].ItemType;
			}

			/// <summary>
			/// Type 1 is a fund row with buttons, whose layout depends on the group; type 0 is a
			/// fund row without shares; any other type is an account row. Each type keeps its
			/// holder under its own tag key.
			/// </summary>
			public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
			{
				ViewHolder viewHolder;
				OptionalFundController.UIFundListItem item = UiData.CellList[groupPosition][childPosition];
				if (convertView == null)
				{
					if (item.ItemType == 1)
					{
						viewHolder = new ViewHolder();
						if (UiData.GroupIndex == 1)
						{
							convertView = inflater.Inflate(Resource.Layout.act_fund_bought, null);
						}
						else
						{
							convertView = inflater.Inflate(Resource.Layout.act_fund_follow, null);
						}
						viewHolder.llbuy = convertView.FindViewById<RelativeLayout>(Resource.Id.loption);
						viewHolder.FundNameTextView = convertView.FindViewById<TextView>(Resource.Id.act_sf_fund_name);
						viewHolder.FundNumTextView = convertView.FindViewById<TextView>(Resource.Id.act_sf_fund_number);
						viewHolder.FundDateTextView = convertView.FindViewById<TextView>(Resource.Id.act_sf_fund_date);
						viewHolder.FundValueTextView = convertView.FindViewById<TextView>(Resource.Id.act_sf_fund_value);
						viewHolder.PercentTextView = convertView.FindViewById<TextView>(Resource.Id.act_sf_fund_percent);
						viewHolder.isfocus = convertView.FindViewById<ImageView>(Resource.Id.img_isfocus);
						viewHolder.Button1 = convertView.FindViewById<Button>(Resource.Id.btn1);
						viewHolder.Button2 = convertView.FindViewById<Button>(Resource.Id.btn2);
						viewHolder.Button3 = convertView.FindViewById<Button>(Resource.Id.btn3);
						viewHolder.Button4 = convertView.FindViewById<Button>(Resource.Id.btn4);
						viewHolder.imageView1 = convertView.FindViewById<ImageView>(Resource.Id.view1);
						viewHolder.imageView2 = convertView.FindViewById<ImageView>(Resource.Id.view2);
						viewHolder.imageView3 = convertView.FindViewById<ImageView>(Resource.Id.view3);
						convertView.SetTag(Resource.Id.llb_fund_share, viewHolder);
					}
					else if (item.ItemType == 0)
					{
						viewHolder = new ViewHolder();
						convertView = inflater.Inflate(Resource.Layout.act_fund_follow_noshare, null);
						viewHolder.llbuy = convertView.FindViewById<RelativeLayout>(Resource.Id.loption);
						viewHolder.FundNameTextView = convertView.FindViewById<TextView>(Resource.Id.act_sf_fund_name);
						viewHolder.FundNumTextView = convertView.FindViewById<TextView>(Resource.Id.act_sf_fund_number);
						viewHolder.FundDateTextView = convertView.FindViewById<TextView>(Resource.Id.act_sf_fund_date);
						viewHolder.FundValueTextView = convertView.FindViewById<TextView>(Resource.Id.act_sf_fund_value);
						viewHolder.PercentTextView = convertView.FindViewById<TextView>(Resource.Id.act_sf_fund_percent);
						viewHolder.isfocus = convertView.FindViewById<ImageView>(Resource.Id.img_isfocus);
						viewHolder.Button1 = convertView.FindViewById<Button>(Resource.Id.btnbuy);
						viewHolder.Button4 = convertView.FindViewById<Button>(Resource.Id.btn4);
						viewHolder.imageView1 = convertView.FindViewById<ImageView>(Resource.Id.view1);
						convertView.SetTag(Resource.Id.llb_fund_share_noshare, viewHolder);
					}
					else
					{
						viewHolder = new ViewHolder();
						convertView = inflater.Inflate(Resource.Layout.act_fund_bank, null);
						viewHolder.BankLogo = convertView.FindViewById<ImageView>(Resource.Id.view1);
						viewHolder.BankName = convertView.FindViewById<TextView>(Resource.Id.bank_name);
						viewHolder.AllShare = convertView.FindViewById<TextView>(Resource.Id.all_share);
						viewHolder.ShareTextView = convertView.FindViewById<TextView>(Resource.Id.bank_share);
						viewHolder.ViewLayout = convertView.FindViewById<RelativeLayout>(Resource.Id.viewlayout);
						viewHolder.LineView = convertView.FindViewById<ImageView>(Resource.Id.view2);
						convertView.SetTag(Resource.Id.llb_fund_share_bank, viewHolder);
					}
				}
				else
				{

					if (item.ItemType == 0)
					{
						viewHolder = (ViewHolder)convertView.GetTag(Resource.Id.llb_fund_share_noshare);
					}
					else if (item.ItemType == 1)
					{
						viewHolder = (ViewHolder)convertView.GetTag(Resource.Id.llb_fund_share);
					}
					else
					{
						viewHolder = (ViewHolder)convertView.GetTag(Resource.Id.llb_fund_share_bank);
					}
				}

				// In group 0, button colours follow the Support flags. The selected row's strip
				// gets the grown height, the last selected row's strip gets the remainder, and
				// every other strip is hidden at height 0.
				if (UiData.GroupIndex == 0)
				{
					GetButtonState(viewHolder.Button1, viewHolder.imageView1, item.SupportPurchase, 1);
					GetButtonState(viewHolder.Button4, null, item.SupportTransfer, 4);
					if (item.ItemType == 1)
					{
						GetButtonState(viewHolder.Button2, viewHolder.imageView2, item.SupportRedeem, 2);
						GetButtonState(viewHolder.Button3, viewHolder.imageView3, item.SupportTransfer, 3);
					}
					if ((UiData.SelectedRowIndex.Section == groupPosition && UiData.SelectedRowIndex.Row == childPosition) || (UiData.LastSelectedRowIndex.Section == groupPosition && UiData.LastSelectedRowIndex.Row == childPosition))
					{
						viewHolder.llbuy.Visibility = ViewStates.Visible;
						if (UiData.SelectedRowIndex.Section == groupPosition && UiData.SelectedRowIndex.Row == childPosition)
						{
							viewHolder.llbuy.LayoutParameters = new LinearLayout.LayoutParams(ViewController.ScreenWidth, ViewController.LvItemCurrentHeight);
						}
						else
						{
							viewHolder.llbuy.LayoutParameters = new LinearLayout.LayoutParams(ViewController.ScreenWidth, ViewController.LvItemTotalHeight - ViewController.LvItemCurrentHeight);
						}

					}
					else
					{
						viewHolder.llbuy.Visibility = ViewStates.Gone;
						viewHolder.llbuy.LayoutParameters = new LinearLayout.LayoutParams(ViewController.ScreenWidth, 0);
					}

				}
				// Fund rows get their text and handlers; account rows get bank data and a height
				// that depends on their expand state.
				if (!item.IsTransctionAccount)
				{
					SetViewHolderData(convertView, viewHolder, groupPosition, childPosition, item);
				}
				else
				{
					SetBankViewHolderData(viewHolder, item);
					// While animating, an expanding row grows with LvItemCurrentHeight and a
					// collapsing row shrinks by it from ShareTotalHeight. Once settled, an
					// expanded row is raised to full height if it is shorter, and a collapsed row
					// is hidden.
					if (item.ShouldAnim)
					{
						viewHolder.ViewLayout.Visibility = ViewStates.Visible;
						if (item.ShouldExpand)
						{
							viewHolder.ViewLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewController.ScreenWidth, ViewController.LvItemCurrentHeight);
						}
						else
						{
							viewHolder.ViewLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewController.ScreenWidth, ViewController.ShareTotalHeight - ViewController.LvItemCurrentHeight);
						}
					}
					else
					{
						if (item.ShouldExpand)
						{
							viewHolder.ViewLayout.Visibility = ViewStates.Visible;
							if (viewHolder.ViewLayout.LayoutParameters.Height < ViewController.ShareTotalHeight)
								viewHolder.ViewLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewController.ScreenWidth, ViewController.ShareTotalHeight);
						}
						else
							viewHolder.ViewLayout.Visibility = ViewStates.Gone;
					}
				}

				return convertView;
			}

			public override Java.Lang.Object GetGroup(int groupPosition)
			{
				return groupPosition;
			}

			public override long GetGroupId(int groupPosition)
			{
				return groupPosition;
			}

			/// <summary>
			/// Headers are bound from HeaderList and marked clickable.
			/// </summary>
			public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
			{
				HeaderViewHolder viewHolder;
				OptionalFundController.UIFundListItem item = UiData.HeaderList[groupPosition];
				if (convertView == null)
				{
					viewHolder = new HeaderViewHolder();
					convertView = inflater.Inflate(Resource.Layout.act_fund_sharetype, null);
					viewHolder.FundTypeTextView = convertView.FindViewById<TextView>(Resource.Id.bank_name);
					viewHolder.ValueTypeTextView = convertView.FindViewById<TextView>(Resource.Id.all_share);
					viewHolder.IncomeTypeTextView = convertView.FindViewById<TextView>(Resource.Id.bank_share);
					convertView.SetTag(Resource.Id.llb_fund_share, viewHolder);
				}
				else
				{
					viewHolder = (HeaderViewHolder)convertView.GetTag(Resource.Id.llb_fund_share);
				}

				SetHeaderViewHolderData(viewHolder, item);
				convertView.Clickable = true;
				return convertView;
			}

			/// <summary>
			/// Every child returns true here, which lets the list raise ChildClick for all rows.
			/// </summary>
			public override bool IsChildSelectable(int groupPosition, int childPosition)
			{
				return true;
			}

			public override int GroupCount
			{
				get
				{
					return UiData.HeaderList.Count;
				}
			}

			/// <summary>
			/// Ids are positions, which move when UiData changes.
			/// </summary>
			public override bool HasStableIds
			{
				get
				{
					return false;
				}
			}

			/// <summary>
			/// Finds the bank logo by drawable name, "bank_" followed by the item's BankLogo value.
			/// </summary>
			public void SetBankViewHolderData(ViewHolder viewHolder, OptionalFundController.UIFundListItem item)
			{
				viewHolder.BankLogo.SetBackgroundResource(ViewController.Resources.GetIdentifier("bank_" + item.BankLogo, "drawable", "cn.com.quarelio.fund.acts"));
				viewHolder.BankName.Text = item.BankName;
				viewHolder.ShareTextView.Text = Controller.GetFormatstring(item.AllShare);
				viewHolder.AllShare.Text = "持有份额";
			}

			/// <summary>
			/// Maps Title1 to Title5 onto the row. When GetPercentColor is true, the percentage is
			/// shown in red with a '+' prefix; otherwise it is green. An Icon1 containing "null"
			/// shows the not-followed icon.
			/// </summary>
			public void SetViewHolderData(View convertView, ViewHolder viewHolder, int groupPosition, int childPosition, OptionalFundController.UIFundListItem item)
			{
				viewHolder.FundNameTextView.Text = item.Title1;
				viewHolder.FundNumTextView.Text = item.Title4;
				viewHolder.FundDateTextView.Text = item.Title5;
				viewHolder.FundValueTextView.Text = item.Title2;
				viewHolder.PercentTextView.Text = item.Title3;
				if (Controller.GetPercentColor(item.Title3))
				{
					viewHolder.PercentTextView.SetTextColor(Color.Red);
					viewHolder.PercentTextView.Text = "+" + item.Title3;
				}
				else
				{
					viewHolder.PercentTextView.SetTextColor(Color.Rgb(50, 162, 50));
				}
				viewHolder.isfocus.Clickable = true;
				if (item.Icon1.Contains("null"))
				{
					viewHolder.isfocus.SetBackgroundResource(Resource.Drawable.right_top_img_collect_nor);
				}
				else
				{
					viewHolder.isfocus.SetBackgroundResource(Resource.Drawable.right_top_img_attention_state_s);
				}
				// Handlers are attached only on a holder's first bind, while Tag is still null.
				// Tag is then rewritten on every bind as "group,child" and parsed at click time,
				// so a recycled row always acts on the position it currently shows. Example: Tag
				// "0,3" means group 0, child 3.
				if (viewHolder.isfocus.Tag == null)
				{
					if (item.ItemType == 1)
					{
						viewHolder.isfocus.Click += (object sender, EventArgs e) =>
						{
							string[] str = ((string)viewHolder.isfocus.Tag).Split(',');
							int groupPo = int.Parse(str[0]);
							int childPo = int.Parse(str[1]);
							if (Controller.ToggleFundFollow(groupPo, childPo))
							{
								viewHolder.isfocus.SetBackgroundResource(Resource.Drawable.right_top_img_attention_state_s);
							}
							else
							{
								viewHolder.isfocus.SetBackgroundResource(Resource.Drawable.right_top_img_collect_nor);
							}
						};
						// In group 0, Button2 and Button3 set SelectedType first, because the
						// picker's account list later uses it to choose redeem or transfer.
						if (UiData.GroupIndex == 0)
						{
							viewHolder.Button1.Click += (object sender, EventArgs e) =>
							{
								string[] str = ((string)viewHolder.isfocus.Tag).Split(',');
								int groupPo = int.Parse(str[0]);
								int childPo = int.Parse(str[1]);
								Controller.UserClickedBuy(groupPo, childPo);
							};
							viewHolder.Button2.Click += (object sender, EventArgs e) =>
							{
								string[] str = ((string)viewHolder.isfocus.Tag).Split(',');
								int groupPo = int.Parse(str[0]);
								int childPo = int.Parse(str[1]);
								ViewController.SelectedType = "卖出";
								ViewController.ShowOptionalFundPicker(groupPo, childPo);
							};
							viewHolder.Button3.Click += (object sender, EventArgs e) =>
							{
								string[] str = ((string)viewHolder.isfocus.Tag).Split(',');
								int groupPo = int.Parse(str[0]);
								int childPo = int.Parse(str[1]);
								ViewController.SelectedType = "转换";
								ViewController.ShowOptionalFundPicker(groupPo, childPo);
							};
							viewHolder.Button4.Click += (object sender, EventArgs e) =>
							{
								string[] str = ((string)viewHolder.isfocus.Tag).Split(',');
								int groupPo = int.Parse(str[0]);
								int childPo = int.Parse(str[1]);
								Controller.UserClickedDetail(groupPo, childPo);
							};
						}
					}
					else
					{
						// Type-0 rows toggle follow without changing the icon here.
						viewHolder.isfocus.Click += (object sender, EventArgs e) =>
						{
							string[] str = ((string)viewHolder.isfocus.Tag).Split(',');
							int groupPo = int.Parse(str[0]);
							int childPo = int.Parse(str[1]);
							Controller.ToggleFundFollow(groupPo, childPo);
						};
						viewHolder.Button1.Click += (object sender, EventArgs e) =>
						{
							string[] str = ((string)viewHolder.isfocus.Tag).Split(',');
							int groupPo = int.Parse(str[0]);
							int childPo = int.Parse(str[1]);
							Controller.UserClickedBuy(groupPo, childPo);
						};
						viewHolder.Button4.Click += (object sender, EventArgs e) =>
						{
							string[] str = ((string)viewHolder.isfocus.Tag).Split(',');
							int groupPo = int.Parse(str[0]);
							int childPo = int.Parse(str[1]);
							Controller.UserClickedDetail(groupPo, childPo);
						};
					}
				}
				viewHolder.isfocus.Tag = groupPosition + "," + childPosition;
			}

			/// <summary>
			/// Header columns are Title1, Title2 and Title3 of the header item.
			/// </summary>
			public void SetHeaderViewHolderData(HeaderViewHolder viewHolder, OptionalFundController.UIFundListItem item)
			{
				viewHolder.FundTypeTextView.Text = item.Title1;
				viewHolder.ValueTypeTextView.Text = item.Title2;
				viewHolder.IncomeTypeTextView.Text = item.Title3;
			}
			/// <summary>
			/// Type 4 is checked first and is always orange, which is why it is called with a null
			/// image. For other types, state "1" gives blue (type 1) or red and hides the puase
			/// image; any other state gives grey and shows it.
			/// </summary>
			private void GetButtonState(Button btn, ImageView puase, string state, int type)
			{
				if (type == 4)
				{
					btn.SetBackgroundColor(Color.Rgb(255, 127, 0));
					btn.SetTextColor(Color.White);
				}
				else if (state == "1")
				{
					if (type == 1)
					{
						btn.SetBackgroundColor(Color.Rgb(44, 166, 224));
					}
					else
					{
						btn.SetBackgroundColor(Color.Rgb(233, 122, 122));
					}
					btn.SetTextColor(Color.White);
					puase.Visibility = ViewStates.Invisible;
				}
				else
				{
					btn.SetBackgroundColor(Color.LightGray);
					btn.SetTextColor(Color.White);
					puase.Visibility = ViewStates.Visible;
				}
			}
		}
	}
}
