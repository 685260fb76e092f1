/*
 * A form for adding or editing one automatic saving plan on AutomaticSaveController. In edit mode
 * it fills from UiData.UpdateInput. In add mode it fills from the first entry of
 * NotOpenInfoQueryOutputDetail, or, when that list is empty, shows the first entry of
 * AutoSaveListlist with the amount and day disabled. As the amount is typed, it is cleaned and
 * written back into UpdateInput or OpenInput, and AddButtonEnableChanged enables the confirm
 * button only when both amount and day are present. InnerRefreshUI refreshes the bank and day
 * labels through a Java timer task that posts back to the main thread, and the confirm button
 * calls the controller's update or open method depending on the mode.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.controller;
using Java.Util;
using DialogFragment = Android.Support.V4.App.DialogFragment;
using FragmentTransaction = Android.App.FragmentTransaction;

namespace weldavan.quarelio.fund.android.ui
{
	public class AddAutoSaveFragment : BaseChildFragment, IAddAutoSaveView
	{
		private LinearLayout bankLinearLayout;
		private LinearLayout dateLinearLayout;
		private ImageView imgBankLogo;
		private  ImageView imgSelectDate;
		private ImageView imgSelectBank;
		private TextView txtBankName;
		private TextView txtDate;
		private TextView txtMessage;
		private TextView txtAddBankCard;
		private EditText editMoney;
		private Button btnAdd;

		public Android.Content.Res.Resources Source;
		/// <summary>
		/// Created on the first refresh and then reused. Each refresh schedules one more task on
		/// it.
		/// </summary>
		private Timer timer;

		public AddAutoSaveFragment ()
		{
		}

		public override int FragmentLayoutId 
		{
			get { return Resource.Layout.fragment_add_auto_save;}
		}

		public AutomaticSaveController Controller
		{
			get {return (AutomaticSaveController)base.Controller;}
		}

		public AutomaticSaveController.UIData UiData
		{
			get { return Controller.UiData ; }
		}

		protected override void InnerRefreshUI ()
		{
			// The task only posts work to the main thread. The IsAdded check there drops the
			// update if the fragment is no longer added by the time it runs.
			var obj = new MyTimerTask ();
			obj.run += () => {
				RunInMainThread(()=>{
					if (!IsAdded)
						return;
					if(Controller.UiData.operateType == AutomaticSaveController.OperateType.edit)
					{
						if (Controller.UiData.UpdateInput != null) 
						{
							// In edit mode only the day label is updated here; the bank fields are
							// set once in InitializeComponent.
							txtDate.Text = "每月" + Controller.UiData.UpdateInput.TransactionsDate + "号";
						}
					}
					else if(Controller.UiData.operateType == AutomaticSaveController.OperateType.add)
					{
						if (Controller.UiData.OpenInput != null) 
						{
							SetImageViewImage(imgBankLogo, UiData.OpenInput.PaySeatNo + "_" + UiData.OpenInput.BankNo);
							// The label is TransactionsName followed by the last four characters
							// of BankAccount in brackets, which requires BankAccount to have at
							// least four characters.
							txtBankName.Text = Controller.UiData.OpenInput.TransactionsName + "[" +
							Controller.UiData.OpenInput.BankAccount.Substring(Controller.UiData.OpenInput.BankAccount.Length - 4, 4) +
							"]";
							
							if(Controller.UiData.OpenInput.TransactionsDate != null)
							{
								txtDate.Text = "每月" + Controller.UiData.OpenInput.TransactionsDate + "号";
							}
						}
					}
				});
			};

			if(timer == null)
			{
				timer = new Timer ();
			}

			// A delay of 0 runs the task as soon as the timer thread picks it up, off the UI
			// thread.
			timer.Schedule ( obj, 0);
		}

		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (view);

			imgSelectDate = view.FindViewById<ImageView> (Resource.Id.img_select_date);
			imgBankLogo = view.FindViewById<ImageView> (Resource.Id.imgBankLogo);
			bankLinearLayout = view.FindViewById<LinearLayout> (Resource.Id.banks_linear_layout);
			dateLinearLayout = view.FindViewById<LinearLayout> (Resource.Id.date_linear_layout);
			imgSelectBank = view.FindViewById<ImageView> (Resource.Id.img_select_bank);
			txtBankName = view.FindViewById<TextView> (Resource.Id.txt_bank_name);
			txtDate = view.FindViewById<TextView> (Resource.Id.txt_date);
			editMoney = view.FindViewById<EditText> (Resource.Id.edit_money);
			btnAdd = view.FindViewById<Button> (Resource.Id.btn_add);
			txtMessage = view.FindViewById<TextView> (Resource.Id.txt_message);
			txtAddBankCard = view.FindViewById<TextView> (Resource.Id.txt_add_bank_card);
			txtAddBankCard.Visibility = ViewStates.Gone;
			txtMessage.Visibility=ViewStates.Gone;

			dateLinearLayout.Click += (sender, e) => 
			{
				Controller.SelectDate();

				// Re-checks the button after the controller's day selection, using whatever date
				// UiData holds at that moment.
				AddButtonEnableChanged();
			};

			// Keeps the amount a plain decimal with at most two fraction digits and mirrors it
			// into the input object for the current mode.
			editMoney.AfterTextChanged +=new EventHandler<Android.Text.AfterTextChangedEventArgs>((sender, e) => {

				var str = new Java.Lang.String("0");

				var value = e.Editable.ToString();
				if(value.StartsWith (".")) {
					// A leading dot gets a zero in front, so ".5" becomes "0.5".
					e.Editable.Insert (0,str,0,1);

					value = e.Editable.ToString();
				}

				// A leading zero followed by another digit loses the character at index 1, so "05"
				// becomes "0". The edit fires AfterTextChanged again, and that pass stores the
				// value.
				if(value.StartsWith ("0") && value.Length >=2 && !value.StartsWith ("0.")) {
					e.Editable.Delete (1,2);
					return;
				} else if(value.IndexOf (".") > 0) {

					var pos = value.IndexOf(".");
					// More than two digits after the dot removes the third one, so "1.234" becomes
					// "1.23". Each removal fires the listener again, so a longer tail is trimmed
					// one character per pass.
					if((value.Length - pos - 1) > 2)
					{
						e.Editable.Delete(pos + 3 , pos + 4);
					}
				}

				// The trimmed text goes to UpdateInput.ApplyAmount in edit mode and to
				// OpenInput.Amount in add mode. If that input object is null, the value is not
				// stored.
				if (Controller.UiData.operateType == AutomaticSaveController.OperateType.edit ) {
					if (Controller.UiData.UpdateInput != null) 
						Controller.UiData.UpdateInput.ApplyAmount = editMoney.Text.Trim ();
				}

				if (Controller.UiData.operateType == AutomaticSaveController.OperateType.add ) {
					if (Controller.UiData.OpenInput != null) 
						Controller.UiData.OpenInput.Amount = editMoney.Text.Trim ();
				}

				AddButtonEnableChanged ();
			});


			// The mode is read once here, so the Click handlers attached below fix the button's
			// action for this view.
			if (Controller.UiData.operateType == AutomaticSaveController.OperateType.edit ) {
			
				imgSelectBank.Visibility = ViewStates.Gone;
				bankLinearLayout.Enabled = false;
				btnAdd.Text = "确认修改";
				txtDate.Text = "每月" + Controller.UiData.UpdateInput.TransactionsDate + "日";
				editMoney.Text = Controller.UiData.UpdateInput.ApplyAmount;
				// The logo drawable is looked up by the name "bank_" plus BankLogo in the given
				// package. GetIdentifier returns 0 when no such drawable exists.
				var resId  = Resources.GetIdentifier ("bank_" + Controller.UiData.UpdateInput.BankLogo, "drawable", "cn.com.quarelio.fund.acts");
				imgBankLogo.SetBackgroundResource (resId);
				txtBankName.Text = Controller.UiData.UpdateInput.BankName;
				btnAdd.Click +=  (sender, e) => 
				{
					Controller.CurrencyFixedInvestmentUpdate ();
				};

			} else {
				btnAdd.Text = "确认增加";
				imgSelectBank.Visibility = ViewStates.Visible;
			
				// With NotOpenInfoQueryOutputDetail empty, the form shows AutoSaveListlist[0],
				// which must exist, and routes the bank row to Addbankcard.
				if(Controller.UiData.NotOpenInfoQueryOutputDetail.Count == 0)
				{
					var resId  = Resources.GetIdentifier ("bank_" + Controller.UiData.AutoSaveListlist[0].bankImage, "drawable", "cn.com.quarelio.fund.acts");
					imgBankLogo.SetBackgroundResource (resId);
					txtBankName.Text = Controller.UiData.AutoSaveListlist[0].bankName;
					txtDate.Text = "每月" + Controller.UiData.AutoSaveListlist[0].autoTime + "日";
					editMoney.Text = Controller.UiData.AutoSaveListlist[0].autoMonney.ToString();

					bankLinearLayout.Click += (sender, e) => 
					{
						Controller.Addbankcard ();
					};

					imgSelectDate.Visibility = ViewStates.Gone;
					txtAddBankCard.Visibility = ViewStates.Visible;

					txtMessage.Text = "已攒钱";
					txtMessage.Visibility = ViewStates.Visible;
					editMoney.Enabled = false;
					dateLinearLayout.Enabled = false;
				}
				else
				{
					SetImageViewImage (imgBankLogo, Controller.UiData.NotOpenInfoQueryOutputDetail [0].paySeatNo + "_" + Controller.UiData.NotOpenInfoQueryOutputDetail[0].bankNo);

					var bankno = Controller.UiData.NotOpenInfoQueryOutputDetail [0].bankNo;
					var transactionsAccount = Controller.UiData.NotOpenInfoQueryOutputDetail [0].transactionsAccount;
					var transactionsName = Controller.UiData.NotOpenInfoQueryOutputDetail [0].transactionsName;
					var paySeatNo = Controller.UiData.NotOpenInfoQueryOutputDetail [0].paySeatNo;
					var bankAccount = Controller.UiData.NotOpenInfoQueryOutputDetail [0].bankAccount;
					// An OpenInput that already exists is kept rather than rebuilt from the first
					// entry.
					if (Controller.UiData.OpenInput == null) 
					{
						Controller.UiData.OpenInput = new AutomaticSaveController.CurrencyFixedInvestmentOpenInput(
							transactionsAccount,transactionsName,bankAccount,paySeatNo,bankno);
					}

					txtBankName.Text = Controller.UiData.NotOpenInfoQueryOutputDetail [0].transactionsName + "[" +
					bankAccount.Substring (bankAccount.Length - 4, 4) + "]";

					bankLinearLayout.Click += (sender, e) => 
					{
						Controller.SelectedNotOpenBankList ();
						AddButtonEnableChanged ();
					};

					btnAdd.Text = "确认增加";
				}

				btnAdd.Click += (sender, e) => 
				{
					// Copies the current field text into OpenInput right before the open call.
					if(Controller.UiData.OpenInput != null)
					{
						Controller.UiData.OpenInput.Amount = editMoney.Text.Trim ();
					}
					Controller.CurrencyFixedInvestmentOpen();
				};
			}
			// The button starts disabled and gray. It is enabled only through
			// AddButtonEnableChanged, which runs on amount edits and on day or bank selection.
			btnAdd.Enabled = false;
			btnAdd.SetBackgroundColor (Color.Gray);

			RefreshUI ();
		}

		/// <summary>
		/// Enables the button only when the current mode's input object exists and both its amount
		/// and TransactionsDate are non-empty. Any other mode, or a null input, leaves it disabled
		/// and gray.
		/// </summary>
		public void AddButtonEnableChanged()
		{
			if(Controller.UiData.operateType == AutomaticSaveController.OperateType.edit)
			{
				if (Controller.UiData.UpdateInput != null) 
				{
					if (!String.IsNullOrEmpty (Controller.UiData.UpdateInput.ApplyAmount) && !String.IsNullOrEmpty (Controller.UiData.UpdateInput.TransactionsDate)) 
					{
						btnAdd.Enabled = true;
						btnAdd.SetBackgroundColor(new Color(44,166,224,255));
					} else {
						btnAdd.Enabled = false;
						btnAdd.SetBackgroundColor (Color.Gray);
					}
				} else {
					btnAdd.Enabled = false;
					btnAdd.SetBackgroundColor (Color.Gray);
				}
			} else if(Controller.UiData.operateType == AutomaticSaveController.OperateType.add)
			{
				if (Controller.UiData.OpenInput != null) 
				{
					
					if (!String.IsNullOrEmpty (Controller.UiData.OpenInput.Amount) && !String.IsNullOrEmpty (Controller.UiData.OpenInput.TransactionsDate)) {
						btnAdd.Enabled = true;
						btnAdd.SetBackgroundColor(new Color(44,166,224,255));
					} else {
						btnAdd.Enabled = false;
						btnAdd.SetBackgroundColor (Color.Gray);
					}
				} else {
					btnAdd.Enabled = false;
					btnAdd.SetBackgroundColor (Color.Gray);
				}	
			} else {
				btnAdd.Enabled = false;
				btnAdd.SetBackgroundColor (Color.Gray);
			}
		}

		/// <summary>
		/// Left empty; the bank and day labels are set by InnerRefreshUI.
		/// </summary>
		public void RefreshSelectedBank()
		{
		}

		public void RefreshSelectedDate()
		{
		}

		/// <summary>
		/// Wraps a Java TimerTask around a C# event. Run invokes run, which needs a subscriber.
		/// </summary>
		private class MyTimerTask:TimerTask
		{
			public event Action run;
			public override void Run()
			{ run (); }
		}
	}
}
