/*
 * Builds the fixed-investment amount form by inflating one view per CellItem in
 * UiData.FixInvestStep2List into a LinearLayout instead of a ListView. Each refresh clears the
 * layout and the identity-to-view map, then rebuilds every cell through the adapter's CreateCell.
 * Handlers are wired by CellIdentity: row taps go to UserClickStep2Menu, and the amount field
 * writes parsed values to UiData.InputValue and Controller.InputData.Amount. The switch writes
 * SeparatelyCalculateFlag, the treaty checkbox toggles IsAgreeTreaty, and the confirm button calls
 * UserClickConfirm. moneyInput and switchBtn keep the last amount field and switch built, so later
 * handlers can reach them.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using Java.Lang;
using String = System.String;

namespace weldavan.quarelio.fund.android.ui
{
	using click_action = Action<object, EventArgs>;
	public class FixInvestStep2Fragment:BaseChildFragment,IFixInvestStep3View
	{
		LinearLayout lineListView;
		ListViewAdapter adapter;
		EditText moneyInput;
		SwitchButton switchBtn;
		TextView titleTextView;
		/// <summary>
		/// Maps each cell identity to its view within one rebuild. It is cleared at the start of
		/// InitContent, so a lookup only hits when the list holds the same identity twice.
		/// </summary>
		Dictionary<CellIdentity,View> childViewDict=new Dictionary<CellIdentity, View>();

		public FixInvestStep2Fragment ()
		{
		}

		public override int FragmentLayoutId {
			get {
				return Resource.Layout.fixedinvest_amount;
			}
		}

		public new FixInvestController Controller {
			get {
				return base.Controller as FixInvestController;
			}
		}

		public FixInvestController.UIData UiData{
			get{ return Controller.UiData;}
		}

		public void InitPage ()
		{		
		}

		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (view);

			lineListView = view.FindViewById<LinearLayout> (Resource.Id.lineListView);
			titleTextView = view.FindViewById<TextView> (Resource.Id.titleTextView);

			// Serves only as a cell factory through CreateCell. The layout is filled by
			// InitContent, not by attaching this adapter to a list.
			adapter = new ListViewAdapter (Activity);

			InnerRefreshUI ();
		}

		protected override void InnerRefreshUI ()
		{
			base.InnerRefreshUI ();
			titleTextView.Text = Controller.Title;
			InitContent ();
		}

		void InitContent() {
			// Every refresh starts from an empty layout, so all cells and their handlers are
			// created again from the current list.
			childViewDict.Clear ();
			lineListView.RemoveAllViews ();

			// Clears the text of the amount field from the previous build. moneyInput is null on
			// the first build.
			if (moneyInput != null) {
				moneyInput.Text = string.Empty;
			} 

			log.Debug (UiData.FixInvestStep2List.Count.ToString());

			for (int i = 0; i < UiData.FixInvestStep2List.Count; i++) {
				var cellItem = UiData.FixInvestStep2List [i];
				View cellView = null;

				bool isShouldBindEventHandlers = true;

				// A duplicate identity reuses the first view: CreateCell refills it, but it is not
				// added to the layout again and gets no second set of handlers.
				if (childViewDict.ContainsKey (cellItem.Identity)) {
					cellView = childViewDict [cellItem.Identity];
					isShouldBindEventHandlers = false;

				} 

				cellView = adapter.CreateCell (cellItem,cellView);
				if (isShouldBindEventHandlers) {
					if (cellItem.Identity == CellIdentity.ChineseAmount || cellItem.Identity == CellIdentity.ChineseShare) {
						cellView.Enabled = false;
					}

					childViewDict.Add (cellItem.Identity,cellView);

					lineListView.AddView (cellView);
					var viewHolder = cellView.Tag as BaseListViewAdapter.SimpleViewHolder;
					// Stores the row index in the holder so the click handler can find the row by
					// position.
					viewHolder.RowIndex = i; 

					if (cellItem.Identity != CellIdentity.SeparatelyCalculate) {
						cellView.Click += delegate(object sender, EventArgs e) {
							var theHolder = (BaseListViewAdapter.SimpleViewHolder)((View)sender).Tag;
							// The stored index is checked against the current list size before the
							// controller is asked to act on it.
							if (theHolder.RowIndex >= 0 && theHolder.RowIndex < UiData.FixInvestStep2List.Count) {

								//金额
								if (cellItem.Identity != CellIdentity.AmountInput) {
									moneyInput.ClearFocus ();//清除金额焦点
									HideKeyboard ();//隐藏键盘
								}

								//金额输入，金额大写，确认按钮，分笔计算不执行此操作
								if (cellItem.Identity != CellIdentity.AmountInput && 
									cellItem.Identity != CellIdentity.ChineseAmount && 
									cellItem.Identity != CellIdentity.ConfirmButton && 
									cellItem.Identity != CellIdentity.SeparatelyCalculate) 
								{
									// Sends the index recorded in the holder when the cell was
									// built, read from the clicked view's Tag.
									Controller.UserClickStep2Menu (theHolder.RowIndex);
								}

							}
						};
					}
						
					if (cellItem.Identity == CellIdentity.AmountInput) {
						InitAmountInput (cellItem, cellView);
					} else if (cellItem.Identity == CellIdentity.ConfirmButton) {
						var btnViewHolder = viewHolder as BaseListViewAdapter.SimpleConfirmBtnViewHolder;
						btnViewHolder.ConfirmBtn.Click += delegate(object sender, EventArgs e) {
							Controller.UserClickConfirm ();
						};

					} else if (cellItem.Identity == CellIdentity.SeparatelyCalculate) {
						var switchViewHolder = viewHolder as BaseListViewAdapter.SimpleSwitchViewHolder;
						switchBtn = switchViewHolder.Switch1;

						// Tag marks a switch whose handlers are already attached, so a reused
						// switch instance is not wired twice. PlatformTools is still reassigned on
						// every build.
						if (switchBtn.Tag == null) {
							switchBtn.RefreshBtn+= delegate {
								// Invalidate is run through RunInMainThread because Android views
								// may only be redrawn from the UI thread.
								RunInMainThread(()=>{switchBtn.Invalidate();});
							};

							switchBtn.CheckedChange += delegate(object sender1, bool e1) {
								if(e1){
									// The flag is stored as the string "1" or "0", and it is read
									// back when the switch state is restored below.
									Controller.InputData.SeparatelyCalculateFlag = "1";
								}
								else{
									Controller.InputData.SeparatelyCalculateFlag = "0";
								}
							};
							switchBtn.Tag = 1;
						}
						switchBtn.PlatformTools = PlatformTools;
					} 
					else if(cellItem.Identity == CellIdentity.Treaty)
					{
						var treatyViewHolder = cellView.Tag as BaseListViewAdapter.SimpleTreatyViewHolder;
						// The checkbox starts from the controller's IsAgreeTreaty. Each tap flips
						// the image and the controller value together, so the two stay equal.
						treatyViewHolder.CheckImage.Selected = Controller.IsAgreeTreaty;
						treatyViewHolder.CheckBtn.Click += delegate(object sender, EventArgs e) {
							if(treatyViewHolder.CheckImage.Selected){
								treatyViewHolder.CheckImage.Selected = false;
								Controller.IsAgreeTreaty = false;
							}
							else{
								treatyViewHolder.CheckImage.Selected = true;
								Controller.IsAgreeTreaty = true;
							}
						};

						treatyViewHolder.TreatyTextView.Click += delegate(object sender, EventArgs e) {
							Controller.GoToShowTradeTreatyURL();
						};
					}
				}

				// Applied on every pass, including reused views, so detail rows get the light grey
				// background (247, 247, 247).
				if (cellItem.Identity == CellIdentity.DetailInfo) {
					cellView.SetBackgroundColor (Color.Rgb (247, 247, 247));
				}

				if (cellItem.Identity == CellIdentity.SeparatelyCalculate) {
					// After a rebuild, the switch is found again in the cell and set from the
					// stored flag, so it shows the last chosen value. Only a SimpleSwitch cell
					// with the flag "1" is turned on.
					switchBtn = cellView.FindViewById<SwitchButton> (Resource.Id.switch1);

					if (cellItem.ItemType == CellType.SimpleSwitch && Controller.InputData.SeparatelyCalculateFlag=="1") {
						switchBtn.Check (true);
					} else {
						switchBtn.Check (false);
					}
				}
					
				// Cells for hidden items are still built and kept in the layout, only collapsed
				// with Gone, so their stored row indices match the list.
				if (cellItem.IsShow) {
					cellView.Visibility = ViewStates.Visible;
				} else {
					cellView.Visibility = ViewStates.Gone;
				}

			}
		}

//*********** 金额输入框事件处理 开始 ***********
		void InitAmountInput(CellItem cellItem, View convertView) {
			// Casts to the select-cell holder to reach its input field. That field becomes
			// moneyInput, which taps on other cells unfocus.
			var viewHolder = convertView.Tag as BaseListViewAdapter.SimpleSelectCellViewHolder;
			moneyInput = viewHolder.Input;

			viewHolder.Input.AfterTextChanged += delegate(object sender, AfterTextChangedEventArgs e) {
				log.Debug(viewHolder.Input.Text);
				//金额输入框
				if (viewHolder.Input.IsFocused) {
					// The handler only acts while the field is focused. Text set from code while
					// it is unfocused, such as the reset in InitContent, does not change the
					// stored amount.
					var zero = new Java.Lang.String ("0");
					string aString1 = e.Editable.ToString ();
					// A leading point gets a zero in front, e.g. ".5" becomes "0.5".
					if (aString1.StartsWith (".")) {
						e.Editable.Insert (0, zero, 0, 1);
						aString1 = e.Editable.ToString ();
					}

					// When text starts with a zero and more characters follow without a point, the
					// second character is removed, e.g. "05" becomes "0". Editing the Editable
					// fires this handler again, and that pass parses the result.
					if (aString1.StartsWith (("0")) && aString1.Length >= 2 && !aString1.StartsWith ("0.")) {
						e.Editable.Delete (1, 2);
					} else {
						int indexDian1 = aString1.IndexOf (".");
						if (indexDian1 > 0) {
							// Digits after the point are capped at two. For "1.234" the point is
							// at index 1 and three digits follow, so the character at index 4 is
							// deleted, giving "1.23".
							int lenght1 = aString1.Length - indexDian1 - 1;
							if (lenght1 > 2) {
								e.Editable.Delete (indexDian1 + 3, indexDian1 + 4);
							}
						}
						string value1 = e.Editable.ToString ();
						try {
							// An empty field counts as zero. Text that does not parse is only
							// logged, leaving the previous amount in place.
							if (!System.String.IsNullOrEmpty(value1)) {
								double v = System.Double.Parse (value1);
								UiData.InputValue = v;
								Controller.InputData.Amount = v;
							} else {
								UiData.InputValue = 0.0;
								Controller.InputData.Amount = 0.0;
							}

						} catch (System.Exception ex) {
							log.Error (ex.Message, ex);
						}
					}
				}
			};

			viewHolder.Input.EditorAction += delegate(object sender, TextView.EditorActionEventArgs e) {
				// Leaving Handled false lets the editor's default action for the key still run.
				e.Handled=false;
				log.Debug("EditorAction="+e.ActionId);
			};
		}
//*********** 金额输入框事件处理 结束 ***********

		void HideKeyboard() {
			// Hides the soft keyboard through the shared MainActivity instance.
			var mainActivity = MainActivity.Instance;
			mainActivity.HideSoftInput ();

		}

		//*********** 适配器定义 开始 ***********
		public class ListViewAdapter : BaseListViewAdapter
		{
			public ListViewAdapter (Context context) : base (context)
			{

			}

			public override Java.Lang.Object GetItem (int position)
			{
				return position;
			}

			public override long GetItemId (int position)
			{
				return position;
			}

			public override View GetView (int position, View convertView, ViewGroup parent)
			{	
				return convertView;
			}

			public override int Count {
				get {
					return 0;
				}
			}
		}
		//*********** 适配器定义 结束 ***********
	}
}
