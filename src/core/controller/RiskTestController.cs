/*
 * Runs a paged risk-assessment questionnaire. The first time the view appears with no questions,
 * it fetches the exam asynchronously and turns each returned question into a UIItem holding four
 * option texts; the view then pages through them using NowPage and SelectValue in the shared
 * UiData. Back gestures and the title buttons step to the previous question only while the result
 * view is hidden and the page is past the first. Otherwise they defer to the base controller.
 * Confirming the last question, or skipping, encodes every answer as a letter and sends it in one
 * batch with a risk-level query, whose callback stores the level and reveals the result. Start
 * clears the question list, so the next OnViewAppear fetches the exam again.
 */
using System.Collections.Generic;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.controller
{
    public class RiskTestController : BaseChildController<IRiskTestView>
    {
        /// <summary>
        /// Replaced with a new empty list by Start.
        /// </summary>
        public List<int> anwserList;

        /// <summary>
        /// Pipe-terminated question serial numbers, rebuilt from scratch by GoToQueryRiskLeave
        /// before each submission.
        /// </summary>
        private string questionNo;

        /// <summary>
        /// Pipe-terminated answer letters, built in the same order as questionNo so positions
        /// match.
        /// </summary>
        private string questionValue;


        public RiskTestController()
        {
            // Created here so handlers can touch UiData before Start runs.
            UiData = new UIData();
        }

        /// <summary>
        /// Set by the question-query callback; its Detail count bounds both PrepareData and answer
        /// encoding, so GoToQueryRiskLeave needs it non-null.
        /// </summary>
        public ICQueryRiskEvaluationExamOutput QueryRiskEvaluationExamOutput { get; set; }

        /// <summary>
        /// Parsed from the first row of the risk-level query; when that query returns no rows the
        /// previous value stays and is re-applied.
        /// </summary>
        public int Level { get; set; }

        public override string FuncCode
        {
            get { return "47"; }
        }

        public override string Title
        {
            get { return "风险评测"; }
        }


        public UIData UiData { get; set; }

        /// <summary>
        /// One question: title, option texts in A to D order, serial number, and Value as the
        /// chosen option index, defaulting to 0.
        /// </summary>
        public class UIItem
        {
            public UIItem(string name, List<string> list, string questionNO)
                : this(name, list, questionNO, 0)
            {
            }

            public UIItem(string name, List<string> list, string questionNO, int value)
            {
                Name = name;
                Value = value;
                CellList = list;
                QuestionNO = questionNO;
            }


            public string Name { get; set; }
            public string QuestionNO { get; set; }
            public int Value { get; set; }
            public List<string> CellList { get; set; }
        }

        public class UIData
        {
            public UIData()
            {
                QuestionList = new List<UIItem>();
            }

            /// <summary>
            /// Index into QuestionList of the question on screen.
            /// </summary>
            public int NowPage { get; set; }
            /// <summary>
            /// Copy of the current question's Value, restored on every page change so the view
            /// highlights the stored answer.
            /// </summary>
            public int SelectValue { get; set; }
            /// <summary>
            /// True while answering; the risk-level callback sets it false, after which back
            /// actions no longer step between questions.
            /// </summary>
            public bool ResultViewIsHidden { get; set; }
            public string RiskLevel { get; set; }

            public List<UIItem> QuestionList { get; set; }

            /// <summary>
            /// Empties only the question list; page, selection and flags keep their values.
            /// </summary>
            public void Clear()
            {
                QuestionList.Clear();
            }
        }

        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            if (UiData.NowPage > 0 && UiData.ResultViewIsHidden)
            {
                // Marks the gesture handled so the base controller does not also navigate away;
                // e.g. NowPage 2 becomes 1 and SelectValue is restored from question 1's Value.
                e.Handled = true;
                UiData.NowPage--;
                UiData.SelectValue = UiData.QuestionList[UiData.NowPage].Value;
                HomeView.RefreshUI();
            }
            else
            {
                base.OnGestureEvent(e);
            }
        }

        //点击某列
        public void UserClickItem(int index)
        {
            // The index is not range checked; a value above 3 is later encoded as an empty answer.
            UiData.SelectValue = index;
            UiData.QuestionList[UiData.NowPage].Value = UiData.SelectValue;
            HomeView.RefreshUI();
        }

        //点击跳过
        public void SkipTest()
        {
            // Skipping resets every answer to 0, so the submission sends A for each question.
            foreach (UIItem uiItem in UiData.QuestionList)
            {
                uiItem.Value = 0;
            }

            UiData.NowPage = 0;
            UiData.SelectValue = 0;

            GoToQueryRiskLeave();
        }

        //问题答案
        private string GetAnswer(int selectValue)
        {
            // Maps option index 0 to 3 onto letters A to D; any other value yields the empty
            // string.
            string answer = string.Empty;
            switch (selectValue)
            {
                case 0:
                    answer = "A";
                    break;
                case 1:
                    answer = "B";
                    break;
                case 2:
                    answer = "C";
                    break;
                case 3:
                    answer = "D";
                    break;
            }
            return answer;
        }


        public override void OnTitleBackButtonClicked(object sender, System.EventArgs e)
        {
            // Same stepping as the gesture handler, but there is no event to mark as handled.
            if (UiData.NowPage > 0 && UiData.ResultViewIsHidden)
            {
                UiData.NowPage--;
                UiData.SelectValue = UiData.QuestionList[UiData.NowPage].Value;
                HomeView.RefreshUI();
            }
            else
            {
                base.OnTitleBackButtonClicked(sender, e);
            }
        }

        public override void OnTitleLeftButtonClicked(object sender, System.EventArgs e)
        {
            if (UiData.NowPage > 0 && UiData.ResultViewIsHidden)
            {
                UiData.NowPage--;
                UiData.SelectValue = UiData.QuestionList[UiData.NowPage].Value;
                HomeView.RefreshUI();
            }
            else
            {
                base.OnTitleLeftButtonClicked(sender, e);
            }
        }

        public void UserClickNext()
        {
            // With 10 questions, pages 0 to 8 advance; on page 9 the else branch submits.
            if (UiData.NowPage < UiData.QuestionList.Count - 1)
            {
                UiData.NowPage++;
                UiData.SelectValue = UiData.QuestionList[UiData.NowPage].Value;
                UiData.ResultViewIsHidden = true;
                HomeView.RefreshUI();
            }
            else
            {
                // Page and selection are reset before submission, leaving no pending question
                // state behind.
                UiData.NowPage = 0;
                UiData.SelectValue = 0;
                GoToQueryRiskLeave();
            }
        }

        public override void Start(bool animated)
        {
            base.Start(animated);
            //初始化
            UiData.ResultViewIsHidden = true;
            // Resets paging and empties the list, so the next view appearance triggers a fresh
            // exam fetch.
            UiData.NowPage = 0;
            UiData.SelectValue = 0;
            anwserList = new List<int>();
            UiData.Clear();
            questionNo = string.Empty;
            questionValue = string.Empty;
        }


        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
            // Fetches only when empty, so returning to an already loaded view keeps the answers
            // given so far.
            if (UiData.QuestionList.Count == 0)
            {
                QueryRiskTestQuestion();
            }
        }

        /// <summary>
        /// Translates levels 1 to 4 into the labels conservative, steady, enterprising and
        /// aggressive; any other level leaves RiskLevel unchanged.
        /// </summary>
        private void InitUserRiskLevel(int level)
        {
            switch (level)
            {
                case 1:
                    UiData.RiskLevel = "保守型";
                    break;
                case 2:
                    UiData.RiskLevel = "稳健型";
                    break;
                case 3:
                    UiData.RiskLevel = "进取型";
                    break;
                case 4:
                    UiData.RiskLevel = "激进型";
                    break;
            }
        }

        //查询风险评测问题
        private void QueryRiskTestQuestion()
        {
            // Wraps the single query in a MultiCommand because the callback expects one and
            // searches its CommandList.
            var commandLine = new MultiCommand();
            ICQueryRiskEvaluationExamCommand command = fundBiz.GetQueryRiskEvaluationExamCommand(this, null, string.Empty);
            commandLine.CommandList.Add(command);
            commandLine.Receiver = this;
            commandLine.CallBack = QueryRiskTestQuestionCallBack;
            BZCommandExecute.getInstance().AsynExecute(commandLine);
        }

        //进行风险评测
        private void GoToQueryRiskLeave()
        {
            var commandLine = new MultiCommand();
            questionNo = string.Empty;
            questionValue = string.Empty;
            // Indexes QuestionList by the Detail count; both come from the same PrepareData pass,
            // so they match in length. Example: serials 5 and 7 with answers 1 and 0 give "5|7|"
            // and "B|A|".
            for (int i = 0; i < QueryRiskEvaluationExamOutput.Detail.Count; i++)
            {
                questionNo += UiData.QuestionList[i].QuestionNO + "|";
                questionValue += GetAnswer(UiData.QuestionList[i].Value) + "|";
            }

            log.Debug(questionNo + "++++++++++" + questionValue);

            // The evaluation is added before the level query in the same batch.
            ICRiskEvaluationCommand risk = fundBiz.GetRiskEvaluationCommand(this, null,
                                                                            GlobalData.Instance.CustomNo,
                                                                            questionNo, questionValue);
            commandLine.CommandList.Add(risk);

            //刷新风险评测等级
            ICQueryCustomerRiskLevelCommand commandUserRisk = fundBiz.GetQueryCustomerRiskLevelCommand(this, null,
                                                                                                       GlobalData.Instance
                                                                                                                 .CustomNo,
                                                                                                       "1");
            commandLine.CommandList.Add(commandUserRisk);
            commandLine.Receiver = this;
            commandLine.CallBack = CheckUserRiskCallBack;
            BZCommandExecute.getInstance().AsynExecute(commandLine);
        }


        //查询风险评测问题回调
        private void QueryRiskTestQuestionCallBack(BaseCommand command)
        {
            // On failure the callback returns without refreshing the view.
            if (!CheckCommand(command))
            {
                return;
            }
            var multiCommand = (MultiCommand)command;

            foreach (BaseCommand c in multiCommand.CommandList)
            {
                if (c is ICQueryRiskEvaluationExamCommand)
                {
                    var command1 = (ICQueryRiskEvaluationExamCommand)c;
                    QueryRiskEvaluationExamOutput = command1.Output;
                    PrepareData();
                }
            }
            HomeView.RefreshUI();
        }

        //进行风险评测回调
        private void CheckUserRiskCallBack(BaseCommand command)
        {
            // On failure the view is still refreshed, and the result view stays hidden.
            if (!CheckCommand(command))
            {
                HomeView.RefreshUI();
                return;
            }

            var multiCommand = (MultiCommand)command;

            foreach (BaseCommand c in multiCommand.CommandList)
            {
                //客户查询风险评测结果
                if (c is ICQueryCustomerRiskLevelCommand)
                {
                    var command1 = (ICQueryCustomerRiskLevelCommand)c;
                    // The result view is revealed only when the level query returns at least one
                    // row.
                    if (command1.Output.Detail.Count > 0)
                    {
                        // int.Parse throws if the returned level is not numeric.
                        Level = int.Parse(command1.Output.Detail[0].Level);
                        UiData.ResultViewIsHidden = false;
                        //风险等级对象
                        if (GlobalData.Instance.LoginOutput != null)
                        {
                            // Stores the level as a string on the global login output when one
                            // exists.
                            GlobalData.Instance.LoginOutput.RiskLevel = string.Empty + Level;
                            GlobalData.Instance.LoginOutput.RiskLevelDesc = command1.Output.Detail[0].LevelDesc;
                        }
                    }
                }
            }
            // Runs even when no rows came back, re-applying the previous Level.
            InitUserRiskLevel(Level);
            HomeView.RefreshUI();
        }

        //组织页面数据
        private void PrepareData()
        {
            // Clearing first keeps repeated fetches from duplicating questions.
            UiData.Clear();

            // A null exam leaves the list empty and returns before refreshing or calling
            // ShowUntest.
            if (QueryRiskEvaluationExamOutput == null)
            {
                return;
            }

            for (int i = 0; i < QueryRiskEvaluationExamOutput.Detail.Count; i++)
            {
                var list = new List<string>();
                //问题答案ABCD
                list.Add(QueryRiskEvaluationExamOutput.Detail[i].OptionA);
                list.Add(QueryRiskEvaluationExamOutput.Detail[i].OptionB);
                list.Add(QueryRiskEvaluationExamOutput.Detail[i].OptionC);
                list.Add(QueryRiskEvaluationExamOutput.Detail[i].OptionD);

                // Uses the three-argument constructor, so every question starts with Value 0,
                // meaning A.
                UiData.QuestionList.Add(new UIItem(QueryRiskEvaluationExamOutput.Detail[i].Title, list,
                                                   QueryRiskEvaluationExamOutput.Detail[i].Sn));
            }
            HomeView.RefreshUI();

            HomeView.ShowUntest();
        }
    }
}
