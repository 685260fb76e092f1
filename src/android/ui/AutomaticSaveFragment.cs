/*
 * Lists the user's automatic saving plans from AutomaticSaveController.UiData.AutoSaveListlist and
 * lets each row delete a plan, edit it, change its switch, or start a new one. Each button first
 * sets up the controller's shared UiData (operateType, UpdateInput, OpenInput or StateUpdateData)
 * and then calls the controller method that acts on it. AddAutoSaveFragment and
 * PromptMessageFragment later read that same state. The three view properties each hand the
 * controller a new fragment that shares this fragment's Owner.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Animation;
using Android.App;
using Java.Util;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android.ui
{
	public class AutomaticSaveFragment:BaseChildFragment, IAutomaticSaveView
	{
		private ListView listView;
		/// <summary>
		/// Set by the adapter to the switch of the row built most recently, along with this
		/// fragment's PlatformTools.
		/// </summary>
		public SwitchButton switchButton;
		private OpenedBanksAdapter listviewAdapter;
		private Button btnAdd;
		private LinearLayout promptLinearLayout;

		public  AutomaticSaveFragment()
		{

		}

		public IAddAutoSaveView AddAutoSaveView
		{
			get{return new AddAutoSaveFragment(){ Owner =Owner};}
		}

		public ISimplePasswordInputView SimplePasswordInputView
		{
			get{return new SimplePassWordInputFragment(){ Owner =Owner};}
		}

		public IPromptMessageView PromptMessageView
		{
			get{ return new PromptMessageFragment(){ Owner =Owner} ;}
		}

		public override int FragmentLayoutId { 
			get { return Resource.Layout.fragment_automatic_save; }
		}

		public AutomaticSaveController Controller
		{
			get {return (AutomaticSaveController) base.Controller;}
		}

		public AutomaticSaveController.UIData UiData
		{
			get { return Controller.UiData ; }
		}

		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (view);

			btnAdd = view.FindViewById<Button> (Resource.Id.btn_add);
			promptLinearLayout = view.FindViewById<LinearLayout> (Resource.Id.prompt_linear_layout);
			promptLinearLayout.Visibility = ViewStates.Gone;

			btnAdd.Click += (sender, e) => 
			{
				// Clears both input objects and selects add mode, so the form starts with no
				// earlier input.
				Controller.UiData.UpdateInput = null;
				Controller.UiData.OpenInput = null;
				Controller.UiData.operateType = AutomaticSaveController.OperateType.add;
				Controller.ShowRegisterView();
			};

			listviewAdapter = new OpenedBanksAdapter(Activity,this);
			// Source must be set before the list draws, because GetView resolves the logo
			// drawables through it.
			listviewAdapter.Source = Resources;

			listView = view.FindViewById<ListView> (Resource.Id.banck_list_view);
			listView.Adapter = listviewAdapter;

			RefreshUI ();
		}

		protected override void InnerRefreshUI ()
		{
			base.InnerRefreshUI ();

			// The prompt layout is shown only when there are no plans.
			if (Controller.UiData.AutoSaveListlist.Count > 0) {
				promptLinearLayout.Visibility = ViewStates.Gone;
			} else {
				promptLinearLayout.Visibility = ViewStates.Visible;
			}

			listviewAdapter.NotifyDataSetChanged ();
		}

		public class OpenedBanksAdapter:BaseAdapter
		{
			private Android.Content.Context ct;
			private LayoutInflater inflater;
			public OpenedBanksAdapter(
				Android.Content.Context context, AutomaticSaveFragment viewController)
			{
				ViewController = viewController;
				ct = context;
				inflater = LayoutInflater.From (context);
			}

			public Android.Content.Res.Resources Source { get; set; }

			public AutomaticSaveController Controller 
			{
				get {return ViewController.Controller;}
			}

			public AutomaticSaveFragment ViewController { get; set; }

			public AutomaticSaveController.UIData UiData
			{
				get {return Controller.UiData ; }
			}

			public override Java.Lang.Object GetItem (int position)
			{
				// Rows read their data from UiData by position, so no item object is returned.
				return null;
			}

			public override int Count {
				get 	{
					return UiData.AutoSaveListlist.Count;
				}
			}

			public override long GetItemId (int position)
			{
				return position;
			}


			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				// Each call inflates a new row, so every call attaches fresh Click handlers to new
				// buttons.
				convertView = inflater.Inflate (Resource.Layout.automatic_save_items, null);
				TextView timeEdit = convertView.FindViewById<TextView> (Resource.Id.txt_date);
				TextView moneyTex = convertView.FindViewById<TextView> (Resource.Id.txt_time);
				TextView bankName = convertView.FindViewById<TextView> (Resource.Id.txt_bank_name);
				ImageView logoImg = convertView.FindViewById<ImageView> (Resource.Id.imgBankLogo);

				Button modifyBtn = convertView.FindViewById<Button> (Resource.Id.btn_modify);
				Button addBtn = convertView.FindViewById<Button> (Resource.Id.btn_add);

				LinearLayout bottomLayout = convertView.FindViewById<LinearLayout> (Resource.Id.bottom_layout);
				LinearLayout emptyLayout = convertView.FindViewById<LinearLayout> (Resource.Id.empty_layout);

				Button deleteBtn = convertView.FindViewById<Button> (Resource.Id.btn_delete);
				SwitchButton switchButton = convertView.FindViewById<SwitchButton> (Resource.Id.switch_btn);

				if (UiData.AutoSaveListlist.Count > 0) 
				{
					bankName.Text = UiData.AutoSaveListlist [position].bankName;
					timeEdit.Text = "每月" + UiData.AutoSaveListlist [position].autoTime + "日";
					moneyTex.Text = UiData.AutoSaveListlist [position].autoMonney + "元";
					int resId = Source.GetIdentifier("bank_" + UiData.AutoSaveListlist[position].bankImage, "drawable", "cn.com.quarelio.fund.acts");
					logoImg.SetBackgroundResource(resId);

					// Only the last row keeps emptyLayout visible.
					if(position != Controller.UiData.AutoSaveListlist.Count - 1)
					{
						emptyLayout.Visibility = ViewStates.Gone;
					}

					deleteBtn.Click +=(sender,e) => {
						// Delete sends state code "2" with the row's agreementNo through
						// StateUpdateData.
						Controller.UiData.StateUpdateData = new AutomaticSaveController.CurrencyFixedInvestmentStateUpdateInput(
							"2",UiData.AutoSaveListlist[position].agreementNo);
						Controller.CurrencyFixedInvestmentStateUpdate();

					};


					modifyBtn.Click += (sender, e) =>
					{
						Controller.UiData.UpdateInput = null;
						Controller.UiData.operateType = AutomaticSaveController.OperateType.edit;
						// Edit copies the row's agreement, account, logo, bank name, amount and
						// day into a new UpdateInput, which AddAutoSaveFragment then reads to fill
						// its fields.
						Controller.UiData.UpdateInput = new AutomaticSaveController.CurrencyFixedInvestmentUpdateInput();

						Controller.UiData.UpdateInput.AgreementNo = UiData.AutoSaveListlist[position].agreementNo;
						Controller.UiData.UpdateInput.TransactionsAccount = UiData.AutoSaveListlist[position].transactionsAccount;
						Controller.UiData.UpdateInput.BankLogo = UiData.AutoSaveListlist[position].bankImage;
						Controller.UiData.UpdateInput.BankName =  UiData.AutoSaveListlist [position].bankName;
						Controller.UiData.UpdateInput.ApplyAmount = UiData.AutoSaveListlist [position].autoMonney.ToString();
						Controller.UiData.UpdateInput.TransactionsDate = UiData.AutoSaveListlist [position].autoTime;

						Controller.ShowRegisterView();
					};

					addBtn.Click += (sender, e) => 
					{
						Controller.UiData.UpdateInput = null;
						Controller.UiData.OpenInput = null;
						Controller.UiData.operateType = AutomaticSaveController.OperateType.add;
						Controller.ShowRegisterView();
					};

					// The switch is shown as checked when agreementState equals "1".
					var state = UiData.AutoSaveListlist [position].agreementState == "1";
					// The Tag marks that handlers were already attached, so they are added only
					// once per switch.
					if (switchButton.Tag == null)
					{
						switchButton.RefreshBtn += () => {
							ViewController.RunInMainThread(()=>{
								switchButton.Invalidate ();
							});
						};

						switchButton.Tag = 1;

						switchButton.CheckedChange += (sender, e) => {
							// Unchecked sends code "4" and checked sends code "5", each with the
							// row's agreementNo, and then ChangeSwith is called.
							if (!e)
							{
								Controller.UiData.StateUpdateData = new AutomaticSaveController.CurrencyFixedInvestmentStateUpdateInput(
									"4",UiData.AutoSaveListlist[position].agreementNo);
							}
							else
							{
								Controller.UiData.StateUpdateData = new AutomaticSaveController.CurrencyFixedInvestmentStateUpdateInput(
									"5",UiData.AutoSaveListlist[position].agreementNo);
							}

							Controller.ChangeSwith();
						};
					}

					switchButton.Check (state);

					ViewController.switchButton = switchButton;
					ViewController.switchButton.PlatformTools = ViewController.PlatformTools;
				}

				return convertView;
			}
		}
	}
}
