/*
 * Sends each report query to its asynchronous service and delivers the reply to the report control
 * that shows it. Each internal query method binds a private callback in a WaitCallback and passes
 * it, with the unchanged condition object, to a service field inherited from DataQueryAbstract.
 * When the service invokes the callback with its response, the callback picks a target control by
 * a fixed string key and runs that control's FillData on the form's synchronizationContest through
 * Send. reportForm.IsCombin() chooses where the key is looked up: the form's flat subReports
 * collection, or the reportControls of a group report stored in reportItems under a button key.
 */
namespace ReportSystem.ReportDataQuery
{
    using ReportProtocol.Zenvovel.VO.ReportRequestVO;
    using ReportProtocol.Zenvovel.VO.ReportResponseVO;
    using ReportService.VO;
    using ReportSystem.ReportControl;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;

    /// <summary>
    /// Every query here has the same two halves: a one-line hand-off to a service and a callback
    /// that dispatches the result. Adding a report means writing both halves. The control must also
    /// be registered under the key string the callback uses, in subReports for the combined layout
    /// and in the group report's reportControls for the other layout.
    /// </summary>
    internal class DataQuery : DataQueryAbstract
    {
        private string fundPoolNO = string.Empty;

        /// <summary>
        /// Stores the form in the inherited reportForm field, the only reference the callbacks use
        /// to reach the screen. Every callback reads IsCombin, subReports or reportItems, and
        /// synchronizationContest from this form. These must therefore be in place before any
        /// service reply can arrive.
        /// </summary>
        public DataQuery(ReportForm form)
        {
            base.reportForm = form;
        }

        /// <summary>
        /// The query method itself neither waits for nor reads the result. The condition goes to
        /// the service as received, and data reaches the screen only when the service invokes the
        /// callback bound here. A caller cannot rely on the control being filled when this call
        /// returns.
        /// </summary>
        internal override void DirectsellDelaydlvrOrderReportQuery(DirectsellDelaydlvrOrderReportConditionVO condition)
        {
            // Binding to an instance method makes the delegate hold this DataQuery. That is how
            // the callback, when the service eventually invokes it, still reaches reportForm and
            // its collections.
            WaitCallback callBack = new WaitCallback(this.DirectsellDelaydlvrOrderReportQueryCallback);
            this.directsellDelaydlvrOrderReportService.DirectsellDelaydlvrOrderReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Receives the service's response as an untyped object and forwards it unchanged to
        /// FillData, which has to interpret it. Both branches use the key
        /// DirectsellDelaydlvrOrderInfoReport. In combined mode that key is looked up among the
        /// form's subReports; otherwise it is looked up inside the DirectsellReport held under
        /// btnDirectsell.
        /// </summary>
        private void DirectsellDelaydlvrOrderReportQueryCallback(object o)
        {
            // IsCombin is checked when the reply arrives, not when the query was issued. If the
            // form's layout changes in between, the data goes to whichever layout is current at
            // callback time.
            if (base.reportForm.IsCombin())
            {
                // The collection lookup and the delegate creation run on whatever thread invoked
                // the callback, before Send. Only the FillData call itself is carried over to the
                // synchronization context's thread.
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["DirectsellDelaydlvrOrderInfoReport"].FillData);
                // SynchronizationContext.Send is synchronous. The callback's thread blocks until
                // FillData has finished on the context's thread, and an exception thrown inside
                // FillData surfaces from this Send call. Nothing in this callback catches it.
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                // reportItems["btnDirectsell"] is cast to DirectsellReport before its
                // reportControls are read. If that entry holds any other type, the cast throws
                // InvalidCastException on the callback's thread.
                SendOrPostCallback callback2 = new SendOrPostCallback(((DirectsellReport)base.reportForm.reportItems["btnDirectsell"]).reportControls["DirectsellDelaydlvrOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Routes delayed-order delivery-property data through
        /// directsellDelayorderdlvrpropReportService. The reply is handled by the callback below,
        /// never by this method.
        /// </summary>
        internal override void DirectsellDelayorderdlvrpropReportQuery(DirectsellDelayorderdlvrpropReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.DirectsellDelayorderdlvrpropReportQueryCallback);
            this.directsellDelayorderdlvrpropReportService.DirectsellDelayorderdlvrpropReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Same dispatch as the other Directsell callbacks; only the key changes, to
        /// DirectsellDelayorderdlvrpropInfoReport. That key has to exist both in subReports and in
        /// the DirectsellReport's reportControls if the report is used in both layouts.
        /// </summary>
        private void DirectsellDelayorderdlvrpropReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["DirectsellDelayorderdlvrpropInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((DirectsellReport)base.reportForm.reportItems["btnDirectsell"]).reportControls["DirectsellDelayorderdlvrpropInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Hands the delivery-hold-detail condition to directsellDlvrholddetailReportService along
        /// with the matching callback.
        /// </summary>
        internal override void DirectsellDlvrholddetailReportQuery(DirectsellDlvrholddetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.DirectsellDlvrholddetailReportQueryCallback);
            this.directsellDlvrholddetailReportService.DirectsellDlvrholddetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key DirectsellDlvrholddetailInfoReport. The same string identifies the control in both
        /// branches, so one registration name serves both the combined and the grouped layout.
        /// </summary>
        private void DirectsellDlvrholddetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["DirectsellDlvrholddetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((DirectsellReport)base.reportForm.reportItems["btnDirectsell"]).reportControls["DirectsellDlvrholddetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Funds information for the Directsell group. directsellFundsInfoReportService receives
        /// the condition and later calls back with the response object.
        /// </summary>
        internal override void DirectsellFundsInfoReportQuery(DirectsellFundsInfoReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.DirectsellFundsInfoReportQueryCallback);
            this.directsellFundsInfoReportService.DirectsellFundsInfoReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Here the key, DirectsellFundsInfoReport, has no "Info" before "Report" beyond the one in
        /// the name. Keys are literal strings and are not derived from the method name, so each
        /// must be checked against the registered control name.
        /// </summary>
        private void DirectsellFundsInfoReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["DirectsellFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((DirectsellReport)base.reportForm.reportItems["btnDirectsell"]).reportControls["DirectsellFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Hold-detail query for the Directsell group, answered through
        /// DirectsellHoldDetailReportQueryCallback.
        /// </summary>
        internal override void DirectsellHoldDetailReportQuery(DirectsellHoldDetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.DirectsellHoldDetailReportQueryCallback);
            this.directsellHoldDetailReportService.DirectsellHoldDetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key DirectsellHoldDetailInfoReport, in subReports for the combined layout or in the
        /// DirectsellReport's reportControls otherwise.
        /// </summary>
        private void DirectsellHoldDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["DirectsellHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((DirectsellReport)base.reportForm.reportItems["btnDirectsell"]).reportControls["DirectsellHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// The condition type is DirectsellHoldReportConditionVO and the service call is
        /// DirectsellHoldReportQueryAsync, without "Sum". The summary meaning is carried only by
        /// this method's name, the service field directsellHoldSumReportService and the key used in
        /// the callback.
        /// </summary>
        internal override void DirectsellHoldSumReportQuery(DirectsellHoldReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.DirectsellHoldSumReportQueryCallback);
            this.directsellHoldSumReportService.DirectsellHoldReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// The reply is delivered to DirectsellHoldSumInfoReport. This is a different control from
        /// DirectsellHoldDetailInfoReport, even though both are fed by hold-report services.
        /// </summary>
        private void DirectsellHoldSumReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["DirectsellHoldSumInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((DirectsellReport)base.reportForm.reportItems["btnDirectsell"]).reportControls["DirectsellHoldSumInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Order query for the Directsell group. Its callback is the only Directsell callback that
        /// guards its body with a catch-all.
        /// </summary>
        internal override void DirectsellOrderReportQuery(DirectsellOrderReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.DirectsellOrderReportQueryCallback);
            this.directsellOrderReportService.DirectsellOrderReportQueryAsync(condition, callBack);
        }

        private void DirectsellOrderReportQueryCallback(object o)
        {
            // The lookup, the cast, the delegate creation and the Send call are all inside this
            // try. Any exception from them, including one thrown by FillData and carried back out
            // of Send, is caught and discarded. The thread that invoked the callback therefore
            // never sees a failure from this report, and the control is simply left unfilled.
            try
            {
                if (base.reportForm.IsCombin())
                {
                    // Key DirectsellOrderInfoReport in the combined layout.
                    SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["DirectsellOrderInfoReport"].FillData);
                    base.reportForm.synchronizationContest.Send(callback, o);
                }
                else
                {
                    // In the grouped layout, the cast to DirectsellReport and the reportControls
                    // lookup sit inside the same try. A wrong type under btnDirectsell is
                    // therefore discarded like any other exception here.
                    SendOrPostCallback callback2 = new SendOrPostCallback(((DirectsellReport)base.reportForm.reportItems["btnDirectsell"]).reportControls["DirectsellOrderInfoReport"].FillData);
                    base.reportForm.synchronizationContest.Send(callback2, o);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Trade-detail query for the Directsell group, the last of the callbacks that cast
        /// reportItems["btnDirectsell"] to DirectsellReport.
        /// </summary>
        internal override void DirectsellTradeDetailReportQuery(DirectsellTradeDetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.DirectsellTradeDetailReportQueryCallback);
            this.directsellTradeDetailReportService.DirectsellTradeDetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Worked path with IsCombin() false: reply o goes to reportItems["btnDirectsell"], is cast
        /// to DirectsellReport, then to reportControls["DirectsellTradeDetailInfoReport"], and
        /// finally to FillData(o) on the context's thread. With IsCombin() true, the path is
        /// subReports["DirectsellTradeDetailInfoReport"] and then FillData(o).
        /// </summary>
        private void DirectsellTradeDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["DirectsellTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((DirectsellReport)base.reportForm.reportItems["btnDirectsell"]).reportControls["DirectsellTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// financeFundsDetailInfoReportService exposes QuoteFundsdetailinfoReportQueryAsync.
        /// Despite the Quote prefix on the service's method, the reply is routed to the Finance
        /// group, not the Quote group.
        /// </summary>
        internal override void FinanceFundsDetailInfoReportQuery(FundsdetailinfoReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.FinanceFundsDetailInfoReportQueryCallback);
            this.financeFundsDetailInfoReportService.QuoteFundsdetailinfoReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Finance callbacks use btnFinance and cast to FinanceReport in the grouped layout. This
        /// one targets the key FinanceFundsDetailReport, which has no "Info".
        /// </summary>
        private void FinanceFundsDetailInfoReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["FinanceFundsDetailReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                // The cast to FinanceReport is not guarded, so a different type stored under
                // btnFinance fails here on the callback's thread.
                SendOrPostCallback callback2 = new SendOrPostCallback(((FinanceReport)base.reportForm.reportItems["btnFinance"]).reportControls["FinanceFundsDetailReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Funds-flow query. Unlike every other query here, the callback does not fix its target in
        /// code; the reply itself names the control.
        /// </summary>
        internal override void FinanceFundsFlowReportQuery(FundsflowReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.FinanceFundsFlowReportQueryCallback);
            this.financeFundsFlowReportService.QuoteFundsflowReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// The target key comes from the response, not a literal. o is cast with as to
        /// FundsflowReportQueryResponseVO, and its fundPoolIndex selects the control, so one query
        /// method can feed several controls. For example, a reply whose fundPoolIndex equals the
        /// key of a registered funds-flow control goes to that control's FillData alone, in either
        /// layout.
        /// </summary>
        private void FinanceFundsFlowReportQueryCallback(object o)
        {
            // as yields null when o is null or of another type, and reading ovo.fundPoolIndex on
            // null throws NullReferenceException. The service must therefore always invoke this
            // callback with a FundsflowReportQueryResponseVO.
            FundsflowReportQueryResponseVO ovo = o as FundsflowReportQueryResponseVO;
            if (base.reportForm.IsCombin())
            {
                // fundPoolIndex is used directly as the subReports key. Each funds-pool control
                // has to be registered there under exactly the value the service puts in the
                // reply.
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports[ovo.fundPoolIndex].FillData);
                // The original object o, not the cast ovo, is what FillData receives. Both refer
                // to the same instance, so FillData sees the full response.
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                // In the grouped layout the same fundPoolIndex indexes
                // FinanceReport.reportControls. The two collections must therefore use the same
                // keys for funds-flow controls.
                SendOrPostCallback callback2 = new SendOrPostCallback(((FinanceReport)base.reportForm.reportItems["btnFinance"]).reportControls[ovo.fundPoolIndex].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Funds-summary query for the Finance group, routed to
        /// FinanceFundsSumInfoReportQueryCallback.
        /// </summary>
        internal override void FinanceFundsSumInfoReportQuery(FundssuminfoReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.FinanceFundsSumInfoReportQueryCallback);
            this.financeFundsSumInfoReportService.QuoteFundssuminfoReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// This callback has no IsCombin branch and always goes through reportItems["btnFinance"].
        /// The FinanceFundsSumReport control must be reachable through FinanceReport.reportControls
        /// even when the form is in combined layout, because subReports is never consulted for it.
        /// </summary>
        private void FinanceFundsSumInfoReportQueryCallback(object o)
        {
            SendOrPostCallback callback = new SendOrPostCallback(((FinanceReport)base.reportForm.reportItems["btnFinance"]).reportControls["FinanceFundsSumReport"].FillData);
            base.reportForm.synchronizationContest.Send(callback, o);
        }

        /// <summary>
        /// Operation-report query for the Finance group. Its reply follows the same single-path
        /// routing as the funds summary.
        /// </summary>
        internal override void FinanceOperationReportQuery(OperationReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.FinanceOperationReportQueryCallback);
            this.financeOperationReportService.QuoteOperationReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// No IsCombin check here either. The reply always goes to
        /// FinanceReport.reportControls["FinanceOperationInfoReport"] under btnFinance, whatever
        /// layout the form is in.
        /// </summary>
        private void FinanceOperationReportQueryCallback(object o)
        {
            SendOrPostCallback callback = new SendOrPostCallback(((FinanceReport)base.reportForm.reportItems["btnFinance"]).reportControls["FinanceOperationInfoReport"].FillData);
            base.reportForm.synchronizationContest.Send(callback, o);
        }

        /// <summary>
        /// Issue queries use the IssueReport stored under btnIssue in the grouped layout. This one
        /// covers commodity delivery through issueCommodityDeliveryReportService.
        /// </summary>
        internal override void IssueCommodityDeliveryReportQuery(CommoditydeliveryReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueCommodityDeliveryReportQueryCallback);
            this.issueCommodityDeliveryReportService.CommoditydeliveryReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueCommodityDeliveryInfoReport in both branches.
        /// </summary>
        private void IssueCommodityDeliveryReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueCommodityDeliveryInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueCommodityDeliveryInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// The service method is QuoteCommoditytransferQueryAsync, with no "Report" in its name.
        /// The callback handed over here still targets the commodity-transfer control.
        /// </summary>
        internal override void IssueCommodityTransferReportQuery(CommoditytransferReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueCommodityTransferReportQueryCallback);
            this.issueCommodityTransferReportService.QuoteCommoditytransferQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueCommodityTransferInfoReport. The cast target is IssueReport, as in every Issue
        /// callback.
        /// </summary>
        private void IssueCommodityTransferReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueCommodityTransferInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueCommodityTransferInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Issue funds information goes through issueFundsInfoReportService's
        /// QuoteIssuefundsinfoReportQueryAsync.
        /// </summary>
        internal override void IssueFundsInfoReportQuery(IssuefundsinfoReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueFundsInfoReportQueryCallback);
            this.issueFundsInfoReportService.QuoteIssuefundsinfoReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueFundsInfoReport, which has no second "Info" segment, unlike most hold and trade
        /// keys.
        /// </summary>
        private void IssueFundsInfoReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Hold-detail query for the Issue group.
        /// </summary>
        internal override void IssueHoldDetailReportQuery(IssueholddetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueHoldDetailReportQueryCallback);
            this.issueHoldDetailReportService.QuoteIssueholddetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueHoldDetailInfoReport, looked up on the callback's thread before Send carries
        /// FillData to the context's thread.
        /// </summary>
        private void IssueHoldDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Hold-summary query for the Issue group. The condition type, IssueholdReportConditionVO,
        /// carries no "Sum"; only the method and key names do.
        /// </summary>
        internal override void IssueHoldSumReportQuery(IssueholdReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueHoldSumReportQueryCallback);
            this.issueHoldSumReportService.QuoteIssueholdReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueHoldSumInfoReport, a separate control from IssueHoldDetailInfoReport.
        /// </summary>
        private void IssueHoldSumReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueHoldSumInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueHoldSumInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Order query for the Issue group. As with the Directsell, Mebs and Sale order callbacks,
        /// its callback discards every exception it meets.
        /// </summary>
        internal override void IssueOrderReportQuery(IssueorderReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueOrderReportQueryCallback);
            this.issueOrderReportService.QuoteIssueorderReportQueryAsync(condition, callBack);
        }

        private void IssueOrderReportQueryCallback(object o)
        {
            // Any exception from the lookup, the IssueReport cast or the FillData call carried
            // back by Send ends in the empty catch below. A failure leaves IssueOrderInfoReport
            // unfilled, and nothing is reported to the invoking thread.
            try
            {
                if (base.reportForm.IsCombin())
                {
                    SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueOrderInfoReport"].FillData);
                    base.reportForm.synchronizationContest.Send(callback, o);
                }
                else
                {
                    SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueOrderInfoReport"].FillData);
                    base.reportForm.synchronizationContest.Send(callback2, o);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The service method name contains "Query" twice, QuotePurchaseorderReportQueryQueryAsync;
        /// it is called as it stands.
        /// </summary>
        internal override void IssuePurchaseOrderReportQuery(PurchaseorderReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssuePurchaseOrderReportQueryCallback);
            this.issuePurchaseOrderReportService.QuotePurchaseorderReportQueryQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssuePurchaseOrderInfoReport in both layouts.
        /// </summary>
        private void IssuePurchaseOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssuePurchaseOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssuePurchaseOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Purchase-trade query for the Issue group, via issuePurchaseTradeReportService.
        /// </summary>
        internal override void IssuePurchaseTradeReportQuery(PurchasetradeReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssuePurchaseTradeReportQueryCallback);
            this.issuePurchaseTradeReportService.QuotePurchasetradeReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssuePurchaseTradeInfoReport. Keep it distinct from the purchase-order key, or both
        /// replies would land in one control.
        /// </summary>
        private void IssuePurchaseTradeReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssuePurchaseTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssuePurchaseTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Trade-detail query for the Issue group.
        /// </summary>
        internal override void IssueTradeDetailReportQuery(IssuetradedetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueTradeDetailReportQueryCallback);
            this.issueTradeDetailReportService.QuoteIssuetradedetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueTradeDetailInfoReport.
        /// </summary>
        private void IssueTradeDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Specified-assignment order query. The condition type is SpecassignReportConditionVO and
        /// the service call is QuoteSpecassignReportQueryAsync.
        /// </summary>
        internal override void IssueSpecAssignOrderReportQuery(SpecassignReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueSpecAssignOrderReportQueryCallback);
            this.issueSpecAssignOrderReportService.QuoteSpecassignReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueSpecAssignOrderInfoReport, with capitalisation that differs from the condition
        /// type name. Only the key string has to match the registered control.
        /// </summary>
        private void IssueSpecAssignOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueSpecAssignOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueSpecAssignOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Specified-assignment trade query, taking SpectradeReportConditionVO.
        /// </summary>
        internal override void IssueSpecAssignTradeReportQuery(SpectradeReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueSpecAssignTradeReportQueryCallback);
            this.issueSpecAssignTradeReportService.QuoteSpectradeReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueSpecAssignTradeInfoReport.
        /// </summary>
        private void IssueSpecAssignTradeReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueSpecAssignTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueSpecAssignTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Ratio-assignment order query, via issueRatioAssignOrderReportService with
        /// RatioassignReportConditionVO.
        /// </summary>
        internal override void IssueRatioAssignOrderReportQuery(RatioassignReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueRatioAssignOrderReportQueryCallback);
            this.issueRatioAssignOrderReportService.QuoteRatioassignReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueRatioAssignOrderInfoReport.
        /// </summary>
        private void IssueRatioAssignOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueRatioAssignOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueRatioAssignOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Ratio-assignment trade query, taking RatiotradeReportConditionVO.
        /// </summary>
        internal override void IssueRatioAssignTradeReportQuery(RatiotradeReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueRatioAssignTradeReportQueryCallback);
            this.issueRatioAssignTradeReportService.QuoteRatiotradeReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueRatioAssignTradeInfoReport.
        /// </summary>
        private void IssueRatioAssignTradeReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueRatioAssignTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueRatioAssignTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// The service field is named reissueOrderReportSercive, spelled as it stands. It takes a
        /// ReissueapplyReportConditionVO for the reissue order report.
        /// </summary>
        internal override void IssueReissueOrderReportQuery(ReissueapplyReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueReissueOrderReportQueryCallback);
            this.reissueOrderReportSercive.QuoteReissueapplyReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueReissueOrderInfoReport.
        /// </summary>
        private void IssueReissueOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueReissueOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueReissueOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Reissue trade query through reissueTradeReportSercive.
        /// </summary>
        internal override void IssueReissueTradeReportQuery(ReissuetradeReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueReissueTradeReportQueryCallback);
            this.reissueTradeReportSercive.QuoteReissuetradeReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key IssueReissueTradeInfoReport, the trade counterpart of the reissue order control.
        /// </summary>
        private void IssueReissueTradeReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueReissueTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueReissueTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Trusteeship query for the Issue group, last of the Issue dispatches.
        /// </summary>
        internal override void IssueTrusteeShipReportQuery(TrusteeshipReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.IssueTrusteeShipReportQueryCallback);
            this.issueTrusteeShipReportService.QuoteTrusteeshipReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// The key is IssueTrusteeshipInfoReport, with a lowercase "s" in Trusteeship, unlike the
        /// method name. The key string, not the method name, decides the target, so the registered
        /// control must use this spelling.
        /// </summary>
        private void IssueTrusteeShipReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["IssueTrusteeshipInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((IssueReport)base.reportForm.reportItems["btnIssue"]).reportControls["IssueTrusteeshipInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Mebs queries use the MebsReport stored under btnMebs in the grouped layout. The
        /// condition type, DelaydlvrOrderReportConditionVO, carries no Mebs prefix.
        /// </summary>
        internal override void MebsDelaydlvrOrderReportQuery(DelaydlvrOrderReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.MebsDelaydlvrOrderReportQueryCallback);
            this.mebsDelaydlvrOrderReportService.DelaydlvrOrderReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key MebsDelaydlvrOrderInfoReport. Its Directsell counterpart uses a different key and
        /// group report, so the two replies never share a control.
        /// </summary>
        private void MebsDelaydlvrOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["MebsDelaydlvrOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((MebsReport)base.reportForm.reportItems["btnMebs"]).reportControls["MebsDelaydlvrOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Delayed-order delivery-property query for the Mebs group.
        /// </summary>
        internal override void MebsDelayorderdlvrpropReportQuery(DelayorderdlvrpropReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.MebsDelayorderdlvrpropReportQueryCallback);
            this.mebsDelayorderdlvrpropReportService.DelayorderdlvrpropReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key MebsDelayorderdlvrpropInfoReport.
        /// </summary>
        private void MebsDelayorderdlvrpropReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["MebsDelayorderdlvrpropInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((MebsReport)base.reportForm.reportItems["btnMebs"]).reportControls["MebsDelayorderdlvrpropInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Delivery-hold-detail query for the Mebs group, taking DlvrholddetailReportConditionVO.
        /// </summary>
        internal override void MebsDlvrholddetailReportQuery(DlvrholddetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.MebsDlvrholddetailReportQueryCallback);
            this.mebsDlvrholddetailReportService.DlvrholddetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key MebsDlvrholddetailInfoReport.
        /// </summary>
        private void MebsDlvrholddetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["MebsDlvrholddetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((MebsReport)base.reportForm.reportItems["btnMebs"]).reportControls["MebsDlvrholddetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// From here the Mebs queries use Timebargain condition types and Timebargain*Async service
        /// calls. The routing on return still goes to the Mebs controls.
        /// </summary>
        internal override void MebsFundsInfoReportQuery(TimebargainFundsInfoReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.MebsFundsInfoReportQueryCallback);
            this.mebsFundsInfoReportService.TimebargainFundsInfoReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key MebsFundsInfoReport.
        /// </summary>
        private void MebsFundsInfoReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["MebsFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((MebsReport)base.reportForm.reportItems["btnMebs"]).reportControls["MebsFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Hold-detail query, sent through TimebargainHoldDetailReportQueryAsync.
        /// </summary>
        internal override void MebsHoldDetailReportQuery(TimebargainHoldDetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.MebsHoldDetailReportQueryCallback);
            this.mebsHoldDetailReportService.TimebargainHoldDetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key MebsHoldDetailInfoReport.
        /// </summary>
        private void MebsHoldDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["MebsHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((MebsReport)base.reportForm.reportItems["btnMebs"]).reportControls["MebsHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Hold-summary query, taking TimebargainHoldReportConditionVO and calling
        /// TimebargainHoldReportQueryAsync.
        /// </summary>
        internal override void MebsHoldSumReportQuery(TimebargainHoldReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.MebsHoldSumReportQueryCallback);
            this.mebsHoldSumReportService.TimebargainHoldReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key MebsHoldSumInfoReport.
        /// </summary>
        private void MebsHoldSumReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["MebsHoldSumInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((MebsReport)base.reportForm.reportItems["btnMebs"]).reportControls["MebsHoldSumInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Order query for the Mebs group. Its callback swallows every exception.
        /// </summary>
        internal override void MebsOrderReportQuery(TimebargainOrderReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.MebsOrderReportQueryCallback);
            this.mebsOrderReportService.TimebargainOrderReportQueryAsync(condition, callBack);
        }

        private void MebsOrderReportQueryCallback(object o)
        {
            // The whole dispatch is wrapped in a catch-all. If the MebsReport cast, the key lookup
            // or FillData throws, the exception is discarded and MebsOrderInfoReport keeps
            // whatever it showed before.
            try
            {
                if (base.reportForm.IsCombin())
                {
                    SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["MebsOrderInfoReport"].FillData);
                    base.reportForm.synchronizationContest.Send(callback, o);
                }
                else
                {
                    SendOrPostCallback callback2 = new SendOrPostCallback(((MebsReport)base.reportForm.reportItems["btnMebs"]).reportControls["MebsOrderInfoReport"].FillData);
                    base.reportForm.synchronizationContest.Send(callback2, o);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This query takes a TimebargainTradeContractQueryRequestVO, a request object rather than
        /// a condition VO, and passes it unchanged to TimebargainTradeContractQueryAsync.
        /// </summary>
        internal override void MebsTradeContractQuery(TimebargainTradeContractQueryRequestVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.MebsTradeContractQueryCallback);
            this.mebsTradeContractQueryService.TimebargainTradeContractQueryAsync(condition, callBack);
        }

        /// <summary>
        /// The reply goes to MebsContractDetailsReport. This key follows a different pattern from
        /// the *InfoReport keys used elsewhere.
        /// </summary>
        private void MebsTradeContractQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["MebsContractDetailsReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((MebsReport)base.reportForm.reportItems["btnMebs"]).reportControls["MebsContractDetailsReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Trade-detail query for the Mebs group.
        /// </summary>
        internal override void MebsTradeDetailReportQuery(TimebargainTradeDetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.MebsTradeDetailReportQueryCallback);
            this.mebsTradeDetailReportService.TimebargainTradeDetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key MebsTradeDetailInfoReport, distinct from the MebsTradeInfoReport filled by
        /// MebsTradeReportQuery.
        /// </summary>
        private void MebsTradeDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["MebsTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((MebsReport)base.reportForm.reportItems["btnMebs"]).reportControls["MebsTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Trade query taking a TimebargainTradeReportQueryRequestVO. It uses its own service
        /// field, mebsTradeReportQueryService, separate from the trade-detail service.
        /// </summary>
        internal override void MebsTradeReportQuery(TimebargainTradeReportQueryRequestVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.MebsTradeReportQueryCallback);
            this.mebsTradeReportQueryService.TimebargainTradeReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key MebsTradeInfoReport.
        /// </summary>
        private void MebsTradeReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["MebsTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((MebsReport)base.reportForm.reportItems["btnMebs"]).reportControls["MebsTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Quote queries use the QuoteReport stored under btnQuote in the grouped layout. This one
        /// covers delivery.
        /// </summary>
        internal override void QuoteDeliveryReportQuery(QuotedeliveryReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.QuoteDeliveryReportQueryCallback);
            this.quoteDeliveryReportService.QuoteDeliveryReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key QuoteDeliveryInfoReport.
        /// </summary>
        private void QuoteDeliveryReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["QuoteDeliveryInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((QuoteReport)base.reportForm.reportItems["btnQuote"]).reportControls["QuoteDeliveryInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Funds-information query for the Quote group.
        /// </summary>
        internal override void QuoteFundsInfoReportQuery(QuotefundsinfoReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.QuoteFundsInfoReportQueryCallback);
            this.quoteFundsInfoReportService.QuoteFundsInfoReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key QuoteFundsInfoReport. Finance's funds-detail service also has a Quote-prefixed
        /// method, but its reply never comes here.
        /// </summary>
        private void QuoteFundsInfoReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["QuoteFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((QuoteReport)base.reportForm.reportItems["btnQuote"]).reportControls["QuoteFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Hold-detail query for the Quote group.
        /// </summary>
        internal override void QuoteHoldDetailReportQuery(QuoteholddetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.QuoteHoldDetailReportQueryCallback);
            this.quoteHoldDetailReportService.QuoteHoldDetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key QuoteHoldDetailInfoReport.
        /// </summary>
        private void QuoteHoldDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["QuoteHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((QuoteReport)base.reportForm.reportItems["btnQuote"]).reportControls["QuoteHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Order query for the Quote group. Unlike the order callbacks of the Directsell, Issue,
        /// Mebs and Sale groups, this one has no try/catch.
        /// </summary>
        internal override void QuoteOrderReportQuery(QuoteorderReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.QuoteOrderReportQueryCallback);
            this.quoteOrderReportService.QuoteOrderReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key QuoteOrderInfoReport. An exception from the lookup, the cast or FillData propagates
        /// to whatever thread invoked the callback.
        /// </summary>
        private void QuoteOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["QuoteOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((QuoteReport)base.reportForm.reportItems["btnQuote"]).reportControls["QuoteOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Trade-detail query for the Quote group.
        /// </summary>
        internal override void QuoteTradeDetailReportQuery(QuotetradedetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.QuoteTradeDetailReportQueryCallback);
            this.quoteTradeDetailReportService.QuoteTradeDetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key QuoteTradeDetailInfoReport.
        /// </summary>
        private void QuoteTradeDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["QuoteTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((QuoteReport)base.reportForm.reportItems["btnQuote"]).reportControls["QuoteTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// React queries use the ReactReport stored under btnReact in the grouped layout. The
        /// delivery query takes ReactDeliveryConditionVO, the only condition type here without
        /// "Report" in its name.
        /// </summary>
        internal override void ReactDeliveryReportQuery(ReactDeliveryConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.ReactDeliveryReportQueryCallback);
            this.reactDeliveryReportService.ReactDeliveryReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key ReactDeliveryInfoReport.
        /// </summary>
        private void ReactDeliveryReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["ReactDeliveryInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((ReactReport)base.reportForm.reportItems["btnReact"]).reportControls["ReactDeliveryInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Funds-information query for the React group.
        /// </summary>
        internal override void ReactFundsInfoReportQuery(ReactFundsInfoReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.ReactFundsInfoReportQueryCallback);
            this.reactFundsInfoReportService.ReactFundsInfoReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key ReactFundsInfoReport.
        /// </summary>
        private void ReactFundsInfoReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["ReactFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((ReactReport)base.reportForm.reportItems["btnReact"]).reportControls["ReactFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Hold-detail query for the React group.
        /// </summary>
        internal override void ReactHoldDetailReportQuery(ReactHoldDetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.ReactHoldDetailReportQueryCallback);
            this.reactHoldDetailReportService.ReactHoldDetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key ReactHoldDetailInfoReport.
        /// </summary>
        private void ReactHoldDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["ReactHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((ReactReport)base.reportForm.reportItems["btnReact"]).reportControls["ReactHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Order query for the React group. Its callback has no exception guard.
        /// </summary>
        internal override void ReactOrderReportQuery(ReactOrderReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.ReactOrderReportQueryCallback);
            this.reactOrderReportService.ReactOrderReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key ReactOrderInfoReport.
        /// </summary>
        private void ReactOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["ReactOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((ReactReport)base.reportForm.reportItems["btnReact"]).reportControls["ReactOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// The condition type and service call are ReactTradeReportConditionVO and
        /// ReactTradeReportQueryAsync. The callback nevertheless fills the trade-detail control.
        /// </summary>
        internal override void ReactTradeDetailReportQuery(ReactTradeReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.ReactTradeDetailReportQueryCallback);
            this.reactTradeDetailReportService.ReactTradeReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key ReactTradeDetailInfoReport.
        /// </summary>
        private void ReactTradeDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["ReactTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((ReactReport)base.reportForm.reportItems["btnReact"]).reportControls["ReactTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Sale queries use the SaleReport stored under btnSale in the grouped layout. This one
        /// covers commodity delivery.
        /// </summary>
        internal override void SaleCommodityDeliveryReportQuery(SaleCommoditydeliveryReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleCommodityDeliveryReportQueryCallback);
            this.saleCommodityDeliveryReportService.SaleCommoditydeliveryReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleCommodityDeliveryInfoReport.
        /// </summary>
        private void SaleCommodityDeliveryReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleCommodityDeliveryInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleCommodityDeliveryInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// The service method is QuoteSaleCommoditytransferQueryAsync, with no "Report", mirroring
        /// the Issue group's commodity-transfer call.
        /// </summary>
        internal override void SaleCommodityTransferReportQuery(SaleCommoditytransferReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleCommodityTransferReportQueryCallback);
            this.saleCommodityTransferReportService.QuoteSaleCommoditytransferQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleCommodityTransferInfoReport.
        /// </summary>
        private void SaleCommodityTransferReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleCommodityTransferInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleCommodityTransferInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Hold-detail query for the Sale group.
        /// </summary>
        internal override void SaleHoldDetailReportQuery(SaleholddetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleHoldDetailReportQueryCallback);
            this.saleHoldDetailReportService.QuoteSaleholddetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleHoldDetailInfoReport.
        /// </summary>
        private void SaleHoldDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleHoldDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Hold-summary query for the Sale group, taking SaleholdReportConditionVO.
        /// </summary>
        internal override void SaleHoldSumReportQuery(SaleholdReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleHoldSumReportQueryCallback);
            this.saleHoldSumReportService.QuoteSaleholdReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleHoldSumInfoReport.
        /// </summary>
        private void SaleHoldSumReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleHoldSumInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleHoldSumInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// The method name says SaleIssueFundsInfo, while the service field is
        /// saleFundsInfoReportService and the key used by the callback is SaleFundsInfoReport.
        /// </summary>
        internal override void SaleIssueFundsInfoReportQuery(SaleIssuefundsinfoReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleIssueFundsInfoReportQueryCallback);
            this.saleFundsInfoReportService.QuoteSaleIssuefundsinfoReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// The reply is routed to SaleFundsInfoReport, not to a key containing "Issue". The
        /// registered control must use that name.
        /// </summary>
        private void SaleIssueFundsInfoReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleFundsInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Order query for the Sale group, the last of the order callbacks wrapped in a catch-all.
        /// </summary>
        internal override void SaleOrderReportQuery(SaleorderReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleOrderReportQueryCallback);
            this.saleOrderReportService.QuoteSaleorderReportQueryAsync(condition, callBack);
        }

        private void SaleOrderReportQueryCallback(object o)
        {
            // Worked path with IsCombin() false: reportItems["btnSale"] is cast to SaleReport,
            // then reportControls["SaleOrderInfoReport"] is looked up, then Send runs FillData(o).
            // An exception at any of these steps lands in the empty catch, and the callback
            // returns normally.
            try
            {
                if (base.reportForm.IsCombin())
                {
                    SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleOrderInfoReport"].FillData);
                    base.reportForm.synchronizationContest.Send(callback, o);
                }
                else
                {
                    SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleOrderInfoReport"].FillData);
                    base.reportForm.synchronizationContest.Send(callback2, o);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The service method name again contains "Query" twice,
        /// QuoteSalePurchaseorderReportQueryQueryAsync, as in the Issue group.
        /// </summary>
        internal override void SalePurchaseOrderReportQuery(SalePurchaseorderReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SalePurchaseOrderReportQueryCallback);
            this.salePurchaseOrderReportService.QuoteSalePurchaseorderReportQueryQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SalePurchaseOrderInfoReport.
        /// </summary>
        private void SalePurchaseOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SalePurchaseOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SalePurchaseOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Purchase-trade query for the Sale group.
        /// </summary>
        internal override void SalePurchaseTradeReportQuery(SalePurchasetradeReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SalePurchaseTradeReportQueryCallback);
            this.salePurchaseTradeReportService.QuoteSalePurchasetradeReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SalePurchaseTradeInfoReport.
        /// </summary>
        private void SalePurchaseTradeReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SalePurchaseTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SalePurchaseTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Ratio-assignment order query for the Sale group.
        /// </summary>
        internal override void SaleRatioAssignOrderReportQuery(SaleRatioassignReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleRatioAssignOrderReportQueryCallback);
            this.saleRatioAssignOrderReportService.QuoteSaleRatioassignReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleRatioAssignOrderInfoReport.
        /// </summary>
        private void SaleRatioAssignOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleRatioAssignOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleRatioAssignOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Ratio-assignment trade query for the Sale group.
        /// </summary>
        internal override void SaleRatioAssignTradeReportQuery(SaleRatiotradeReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleRatioAssignTradeReportQueryCallback);
            this.saleRatioAssignTradeReportService.QuoteSaleRatiotradeReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleRatioAssignTradeInfoReport.
        /// </summary>
        private void SaleRatioAssignTradeReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleRatioAssignTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleRatioAssignTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// The service field salereissueOrderReportSercive is used with the spelling and casing it
        /// has.
        /// </summary>
        internal override void SaleReissueOrderReportQuery(SaleReissueapplyReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleReissueOrderReportQueryCallback);
            this.salereissueOrderReportSercive.QuoteSaleReissueapplyReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleReissueOrderInfoReport.
        /// </summary>
        private void SaleReissueOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleReissueOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleReissueOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Reissue trade query through salereissueTradeReportSercive.
        /// </summary>
        internal override void SaleReissueTradeReportQuery(SaleReissuetradeReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleReissueTradeReportQueryCallback);
            this.salereissueTradeReportSercive.QuoteSaleReissuetradeReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleReissueTradeInfoReport.
        /// </summary>
        private void SaleReissueTradeReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleReissueTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleReissueTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Specified-assignment order query for the Sale group.
        /// </summary>
        internal override void SaleSpecAssignOrderReportQuery(SaleSpecassignReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleSpecAssignOrderReportQueryCallback);
            this.saleSpecAssignOrderReportService.QuoteSaleSpecassignReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleSpecAssignOrderInfoReport.
        /// </summary>
        private void SaleSpecAssignOrderReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleSpecAssignOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleSpecAssignOrderInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Specified-assignment trade query for the Sale group.
        /// </summary>
        internal override void SaleSpecAssignTradeReportQuery(SaleSpectradeReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleSpecAssignTradeReportQueryCallback);
            this.saleSpecAssignTradeReportService.QuoteSaleSpectradeReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleSpecAssignTradeInfoReport.
        /// </summary>
        private void SaleSpecAssignTradeReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleSpecAssignTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleSpecAssignTradeInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// The service field SaleTradeDetailReportService starts with a capital letter, unlike the
        /// other service fields. It is used as it stands.
        /// </summary>
        internal override void SaleTradeDetailReportQuery(SaletradedetailReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleTradeDetailReportQueryCallback);
            this.SaleTradeDetailReportService.QuoteSaletradedetailReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// Key SaleTradeDetailInfoReport.
        /// </summary>
        private void SaleTradeDetailReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleTradeDetailInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }

        /// <summary>
        /// Trusteeship query for the Sale group, the final dispatch in this class.
        /// </summary>
        internal override void SaleTrusteeShipReportQuery(SaleTrusteeshipReportConditionVO condition)
        {
            WaitCallback callBack = new WaitCallback(this.SaleTrusteeShipReportQueryCallback);
            this.saleTrusteeShipReportService.QuoteSaleTrusteeshipReportQueryAsync(condition, callBack);
        }

        /// <summary>
        /// As in the Issue group, the key spells Trusteeship with a lowercase "s",
        /// SaleTrusteeshipInfoReport. The registered control must carry that exact name.
        /// </summary>
        private void SaleTrusteeShipReportQueryCallback(object o)
        {
            if (base.reportForm.IsCombin())
            {
                SendOrPostCallback callback = new SendOrPostCallback(base.reportForm.subReports["SaleTrusteeshipInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback, o);
            }
            else
            {
                SendOrPostCallback callback2 = new SendOrPostCallback(((SaleReport)base.reportForm.reportItems["btnSale"]).reportControls["SaleTrusteeshipInfoReport"].FillData);
                base.reportForm.synchronizationContest.Send(callback2, o);
            }
        }
    }
}
