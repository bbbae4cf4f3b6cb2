/*
 * Holds one report-service object per report kind and a reference to a report form. It also
 * declares one empty virtual query method per report kind, each taking that report's condition
 * object. A subclass overrides the query methods it supports and uses the matching service field
 * and the shared form from there. A call to a method the subclass leaves alone returns at once
 * with no effect. Every service field is built by its initializer whenever any instance is
 * constructed, before a subclass constructor body runs; reportForm starts null and is set only by
 * a subclass. No method here reads or writes any field, so no call order is required.
 */
using ReportService.VO;
using ReportService.Service;

namespace ReportSystem.ReportDataQuery
{
	/// <summary>
	/// Declared without the abstract modifier, so it can be constructed directly. An instance of
	/// this exact class turns every query call into a no-op, because no method body here does
	/// anything.
	/// </summary>
	internal class DataQueryAbstract
	{
		/// <summary>
		/// Field initializers like this one run on every construction, so each instance, base or
		/// derived, gets its own new service object and never shares one with another instance.
		/// Building one query object therefore builds every service below, whichever reports it
		/// will actually serve.
		/// </summary>
		protected ReportService.Service.FundsflowReportService financeFundsFlowReportService = new FundsflowReportService();

		/// <summary>
		/// The finance group pairs each field with one Finance query method below, each taking a
		/// condition type with the same stem, for example financeFundsSumInfoReportService with
		/// FinanceFundsSumInfoReportQuery(FundssuminfoReportConditionVO).
		/// </summary>
		protected ReportService.Service.FundssuminfoReportService financeFundsSumInfoReportService =
			new FundssuminfoReportService();

		protected ReportService.Service.FundsdetailinfoReportService financeFundsDetailInfoReportService =
			new FundsdetailinfoReportService();

		protected ReportService.Service.OperationReportService financeOperationReportService = new OperationReportService();

		/// <summary>
		/// These fields are protected and not readonly, so a subclass may read them or assign a
		/// different service object. Such an assignment changes only that one instance, because
		/// each instance holds its own field values.
		/// </summary>
		protected CommoditydeliveryReportService issueCommodityDeliveryReportService = new CommoditydeliveryReportService();

		protected CommoditytransferReportService issueCommodityTransferReportService = new CommoditytransferReportService();

		protected IssuefundsinfoReportService issueFundsInfoReportService = new IssuefundsinfoReportService();

		protected IssueholddetailReportService issueHoldDetailReportService = new IssueholddetailReportService();

		protected IssueholdReportService issueHoldSumReportService = new IssueholdReportService();

		protected IssueorderReportService issueOrderReportService = new IssueorderReportService();

		protected PurchaseorderReportService issuePurchaseOrderReportService = new PurchaseorderReportService();

		protected PurchasetradeReportService issuePurchaseTradeReportService = new PurchasetradeReportService();

		/// <summary>
		/// The issue group's reissue fields are read under the names reissueOrderReportSercive and
		/// reissueTradeReportSercive, not under their type names, and the query methods that pair
		/// with them are IssueReissueOrderReportQuery and IssueReissueTradeReportQuery.
		/// </summary>
		protected ReissueapplyReportSercive reissueOrderReportSercive = new ReissueapplyReportSercive();

		protected ReissuetradeReportService reissueTradeReportSercive = new ReissuetradeReportService();

		protected IssuetradedetailReportService issueTradeDetailReportService = new IssuetradedetailReportService();

		protected TrusteeshipReportService issueTrusteeShipReportService = new TrusteeshipReportService();

		protected ReportService.Service.SpecassignReportService issueSpecAssignOrderReportService =
			new SpecassignReportService();

		protected ReportService.Service.SpectradeReportService issueSpecAssignTradeReportService = new SpectradeReportService();

		protected RatioassignReportService issueRatioAssignOrderReportService = new RatioassignReportService();

		protected RatiotradeReportService issueRatioAssignTradeReportService = new RatiotradeReportService();

		protected QuoteDeliveryReportService quoteDeliveryReportService = new QuoteDeliveryReportService();

		protected QuoteFundsInfoReportService quoteFundsInfoReportService = new QuoteFundsInfoReportService();

		protected QuoteHoldDetailReportService quoteHoldDetailReportService = new QuoteHoldDetailReportService();

		protected QuoteOrderReportService quoteOrderReportService = new QuoteOrderReportService();

		protected QuoteTradeDetailReportService quoteTradeDetailReportService = new QuoteTradeDetailReportService();

		/// <summary>
		/// The mebs-prefixed fields hold services whose type names start with Timebargain,
		/// Delaydlvr, Delayorderdlvrprop or Dlvrholddetail. Most of the Mebs query methods below
		/// take a condition type with the same stem. The two exceptions take request objects
		/// instead.
		/// </summary>
		protected TimebargainOrderReportService mebsOrderReportService = new TimebargainOrderReportService();

		protected TimebargainTradeReportQueryService mebsTradeReportQueryService = new TimebargainTradeReportQueryService();

		protected TimebargainTradeContractQueryService mebsTradeContractQueryService =
			new TimebargainTradeContractQueryService();

		protected TimebargainTradeDetailReportService mebsTradeDetailReportService =
			new TimebargainTradeDetailReportService();

		protected TimebargainHoldReportService mebsHoldSumReportService = new TimebargainHoldReportService();

		protected TimebargainHoldDetailReportService mebsHoldDetailReportService =
			new TimebargainHoldDetailReportService();

		protected DelaydlvrOrderReportService mebsDelaydlvrOrderReportService = new DelaydlvrOrderReportService();

		protected DelayorderdlvrpropReportService mebsDelayorderdlvrpropReportService =
			new DelayorderdlvrpropReportService();

		protected DlvrholddetailReportService mebsDlvrholddetailReportService = new DlvrholddetailReportService();

		protected TimebargainFundsInfoReportService mebsFundsInfoReportService = new TimebargainFundsInfoReportService();

		/// <summary>
		/// The sale group mirrors most of the issue group field for field, each type carrying a
		/// Sale prefix. Each one pairs with a Sale query method below whose condition type has the
		/// same Sale stem.
		/// </summary>
		protected SaleorderReportService saleOrderReportService = new SaleorderReportService();

		protected SaletradedetailReportService SaleTradeDetailReportService = new SaletradedetailReportService();

		protected SaleholdReportService saleHoldSumReportService = new SaleholdReportService();

		protected SaleholddetailReportService saleHoldDetailReportService = new SaleholddetailReportService();

		protected SalePurchaseorderReportService salePurchaseOrderReportService = new SalePurchaseorderReportService();

		protected SalePurchasetradeReportService salePurchaseTradeReportService = new SalePurchasetradeReportService();

		protected SaleSpecassignReportService saleSpecAssignOrderReportService = new SaleSpecassignReportService();

		protected SaleSpectradeReportService saleSpecAssignTradeReportService = new SaleSpectradeReportService();

		protected ReportService.Service.SaleRatioassignReportService saleRatioAssignOrderReportService =
			new SaleRatioassignReportService();

		protected ReportService.Service.SaleRatiotradeReportService saleRatioAssignTradeReportService =
			new SaleRatiotradeReportService();

		protected ReportService.Service.SaleReissueapplyReportSercive salereissueOrderReportSercive =
			new SaleReissueapplyReportSercive();

		protected ReportService.Service.SaleReissuetradeReportService salereissueTradeReportSercive =
			new SaleReissuetradeReportService();

		protected ReportService.Service.SaleTrusteeshipReportService saleTrusteeShipReportService =
			new SaleTrusteeshipReportService();

		protected ReportService.Service.SaleCommoditydeliveryReportService saleCommodityDeliveryReportService =
			new SaleCommoditydeliveryReportService();

		protected ReportService.Service.SaleCommoditytransferReportService saleCommodityTransferReportService =
			new SaleCommoditytransferReportService();

		protected ReportService.Service.SaleIssuefundsinfoReportService saleFundsInfoReportService =
			new SaleIssuefundsinfoReportService();

		/// <summary>
		/// The react fields pair with the React query methods. The trade field is reached as
		/// reactTradeDetailReportService and pairs with ReactTradeDetailReportQuery.
		/// </summary>
		protected ReportService.Service.ReactDeliveryReportService reactDeliveryReportService =
			new ReactDeliveryReportService();

		protected ReportService.Service.ReactFundsInfoReportService reactFundsInfoReportService =
			new ReactFundsInfoReportService();

		protected ReportService.Service.ReactHoldDetailReportService reactHoldDetailReportService =
			new ReactHoldDetailReportService();

		protected ReportService.Service.ReactOrderReportService reactOrderReportService = new ReactOrderReportService();

		protected ReportService.Service.ReactTradeReportService reactTradeDetailReportService = new ReactTradeReportService();

		/// <summary>
		/// Several directsell service types repeat the Directsell prefix, as in
		/// DirectsellDirectsellDelaydlvrOrderReportService, while their fields and condition types
		/// carry it once. Refer to them by the field names shown here.
		/// </summary>
		protected ReportService.Service.DirectsellOrderReportService directsellOrderReportService =
			new DirectsellOrderReportService();

		protected ReportService.Service.DirectsellTradeDetailReportService directsellTradeDetailReportService =
			new DirectsellTradeDetailReportService();

		protected ReportService.Service.DirectsellHoldReportService directsellHoldSumReportService =
			new DirectsellHoldReportService();

		protected ReportService.Service.DirectsellHoldDetailReportService directsellHoldDetailReportService =
			new DirectsellHoldDetailReportService();

		protected ReportService.Service.DirectsellDirectsellDelaydlvrOrderReportService directsellDelaydlvrOrderReportService
			= new DirectsellDirectsellDelaydlvrOrderReportService();

		protected ReportService.Service.DirectsellDirectsellDelayorderdlvrpropReportService
			directsellDelayorderdlvrpropReportService = new DirectsellDirectsellDelayorderdlvrpropReportService();

		protected ReportService.Service.DirectsellDirectsellDlvrholddetailReportService directsellDlvrholddetailReportService
			= new DirectsellDirectsellDlvrholddetailReportService();

		protected ReportService.Service.DirectsellFundsInfoReportService directsellFundsInfoReportService =
			new DirectsellFundsInfoReportService();

		/// <summary>
		/// Left null by this class. DataQuerySimulation assigns it from its constructor argument,
		/// so any subclass override that uses it depends on the subclass constructor having stored
		/// a form first.
		/// </summary>
		protected ReportForm reportForm;

		/// <summary>
		/// Empty virtual body. On an instance whose class does not override this, the call returns
		/// immediately, and the condition argument is neither read nor checked for null.
		/// </summary>
		internal virtual void FinanceFundsFlowReportQuery(FundsflowReportConditionVO condition)
		{
		}

		internal virtual void FinanceFundsSumInfoReportQuery(FundssuminfoReportConditionVO condition)
		{
		}

		internal virtual void FinanceFundsDetailInfoReportQuery(FundsdetailinfoReportConditionVO condition)
		{
		}

		internal virtual void FinanceOperationReportQuery(OperationReportConditionVO condition)
		{
		}

		/// <summary>
		/// As with every method in this class, the body does nothing. On a DataQuerySimulation,
		/// which overrides none of them, a call with any condition, null included, returns without
		/// touching issueCommodityDeliveryReportService or reportForm.
		/// </summary>
		internal virtual void IssueCommodityDeliveryReportQuery(CommoditydeliveryReportConditionVO condition)
		{
		}

		internal virtual void IssueCommodityTransferReportQuery(CommoditytransferReportConditionVO condition)
		{
		}

		internal virtual void IssueFundsInfoReportQuery(IssuefundsinfoReportConditionVO condition)
		{
		}

		internal virtual void IssueHoldDetailReportQuery(IssueholddetailReportConditionVO condition)
		{
		}

		internal virtual void IssueHoldSumReportQuery(IssueholdReportConditionVO condition)
		{
		}

		internal virtual void IssueOrderReportQuery(IssueorderReportConditionVO condition)
		{
		}

		internal virtual void IssuePurchaseOrderReportQuery(PurchaseorderReportConditionVO condition)
		{
		}

		internal virtual void IssuePurchaseTradeReportQuery(PurchasetradeReportConditionVO condition)
		{
		}

		internal virtual void IssueTradeDetailReportQuery(IssuetradedetailReportConditionVO condition)
		{
		}

		internal virtual void IssueSpecAssignOrderReportQuery(SpecassignReportConditionVO condition)
		{
		}

		internal virtual void IssueSpecAssignTradeReportQuery(SpectradeReportConditionVO condition)
		{
		}

		internal virtual void IssueRatioAssignOrderReportQuery(RatioassignReportConditionVO condition)
		{
		}

		internal virtual void IssueRatioAssignTradeReportQuery(RatiotradeReportConditionVO condition)
		{
		}

		internal virtual void IssueReissueOrderReportQuery(ReissueapplyReportConditionVO condition)
		{
		}

		internal virtual void IssueReissueTradeReportQuery(ReissuetradeReportConditionVO condition)
		{
		}

		internal virtual void IssueTrusteeShipReportQuery(TrusteeshipReportConditionVO condition)
		{
		}

		/// <summary>
		/// The Quote condition types use a lower-case stem, such as QuotedeliveryReportConditionVO,
		/// while the service types use QuoteDeliveryReportService. An override must repeat the
		/// parameter type exactly as written here, or the compiler finds no method to override.
		/// </summary>
		internal virtual void QuoteDeliveryReportQuery(QuotedeliveryReportConditionVO condition)
		{
		}

		internal virtual void QuoteFundsInfoReportQuery(QuotefundsinfoReportConditionVO condition)
		{
		}

		internal virtual void QuoteHoldDetailReportQuery(QuoteholddetailReportConditionVO condition)
		{
		}

		internal virtual void QuoteOrderReportQuery(QuoteorderReportConditionVO condition)
		{
		}

		internal virtual void QuoteTradeDetailReportQuery(QuotetradedetailReportConditionVO condition)
		{
		}

		/// <summary>
		/// The Mebs methods are the hooks for the mebs-prefixed service fields. For instance, an
		/// override of this one would use mebsOrderReportService with the
		/// TimebargainOrderReportConditionVO it receives.
		/// </summary>
		internal virtual void MebsOrderReportQuery(TimebargainOrderReportConditionVO condition)
		{
		}

		internal virtual void MebsTradeDetailReportQuery(TimebargainTradeDetailReportConditionVO condition)
		{
		}

		/// <summary>
		/// Unlike its neighbours, this takes a request object from the ReportProtocol namespace,
		/// written fully qualified, rather than a ConditionVO. An override must name the same type.
		/// It pairs with mebsTradeReportQueryService.
		/// </summary>
		internal virtual void MebsTradeReportQuery(ReportProtocol.Zenvovel.VO.ReportRequestVO.TimebargainTradeReportQueryRequestVO condition)
		{
		}

		/// <summary>
		/// Also takes a fully qualified ReportProtocol request type, and pairs with
		/// mebsTradeContractQueryService.
		/// </summary>
		internal virtual void MebsTradeContractQuery(ReportProtocol.Zenvovel.VO.ReportRequestVO.TimebargainTradeContractQueryRequestVO condition)
		{
		}

		internal virtual void MebsHoldSumReportQuery(TimebargainHoldReportConditionVO condition)
		{
		}

		internal virtual void MebsHoldDetailReportQuery(TimebargainHoldDetailReportConditionVO condition)
		{
		}

		internal virtual void MebsDelaydlvrOrderReportQuery(DelaydlvrOrderReportConditionVO condition)
		{
		}

		internal virtual void MebsDelayorderdlvrpropReportQuery(DelayorderdlvrpropReportConditionVO condition)
		{
		}

		internal virtual void MebsDlvrholddetailReportQuery(DlvrholddetailReportConditionVO condition)
		{
		}

		internal virtual void MebsFundsInfoReportQuery(TimebargainFundsInfoReportConditionVO condition)
		{
		}

		/// <summary>
		/// Start of the Sale hooks, one per sale-prefixed service field. SaleTradeDetailReportQuery
		/// pairs with the field named SaleTradeDetailReportService, which starts with a capital
		/// letter.
		/// </summary>
		internal virtual void SaleOrderReportQuery(SaleorderReportConditionVO condition)
		{
		}

		internal virtual void SaleTradeDetailReportQuery(SaletradedetailReportConditionVO condition)
		{
		}

		internal virtual void SaleHoldSumReportQuery(SaleholdReportConditionVO condition)
		{
		}

		internal virtual void SaleHoldDetailReportQuery(SaleholddetailReportConditionVO condition)
		{
		}

		internal virtual void SalePurchaseOrderReportQuery(SalePurchaseorderReportConditionVO condition)
		{
		}

		internal virtual void SalePurchaseTradeReportQuery(SalePurchasetradeReportConditionVO condition)
		{
		}

		internal virtual void SaleSpecAssignOrderReportQuery(SaleSpecassignReportConditionVO condition)
		{
		}

		internal virtual void SaleSpecAssignTradeReportQuery(SaleSpectradeReportConditionVO condition)
		{
		}

		internal virtual void SaleRatioAssignOrderReportQuery(SaleRatioassignReportConditionVO condition)
		{
		}

		internal virtual void SaleRatioAssignTradeReportQuery(SaleRatiotradeReportConditionVO condition)
		{
		}

		internal virtual void SaleReissueOrderReportQuery(SaleReissueapplyReportConditionVO condition)
		{
		}

		internal virtual void SaleReissueTradeReportQuery(SaleReissuetradeReportConditionVO condition)
		{
		}

		internal virtual void SaleTrusteeShipReportQuery(SaleTrusteeshipReportConditionVO condition)
		{
		}

		internal virtual void SaleCommodityDeliveryReportQuery(SaleCommoditydeliveryReportConditionVO condition)
		{
		}

		internal virtual void SaleCommodityTransferReportQuery(SaleCommoditytransferReportConditionVO condition)
		{
		}

		internal virtual void SaleIssueFundsInfoReportQuery(SaleIssuefundsinfoReportConditionVO condition)
		{
		}

		/// <summary>
		/// This parameter type is ReactDeliveryConditionVO, without the Report part the other React
		/// condition types carry. Match it exactly when overriding.
		/// </summary>
		internal virtual void ReactDeliveryReportQuery(ReactDeliveryConditionVO condition)
		{
		}

		internal virtual void ReactFundsInfoReportQuery(ReactFundsInfoReportConditionVO condition)
		{
		}

		internal virtual void ReactHoldDetailReportQuery(ReactHoldDetailReportConditionVO condition)
		{
		}

		internal virtual void ReactOrderReportQuery(ReactOrderReportConditionVO condition)
		{
		}

		internal virtual void ReactTradeDetailReportQuery(ReactTradeReportConditionVO condition)
		{
		}

		/// <summary>
		/// Start of the Directsell hooks. Their condition types carry the Directsell prefix once,
		/// even where the paired service type repeats it.
		/// </summary>
		internal virtual void DirectsellOrderReportQuery(DirectsellOrderReportConditionVO condition)
		{
		}

		internal virtual void DirectsellTradeDetailReportQuery(DirectsellTradeDetailReportConditionVO condition)
		{
		}

		internal virtual void DirectsellHoldSumReportQuery(DirectsellHoldReportConditionVO condition)
		{
		}

		internal virtual void DirectsellHoldDetailReportQuery(DirectsellHoldDetailReportConditionVO condition)
		{
		}

		internal virtual void DirectsellDelaydlvrOrderReportQuery(DirectsellDelaydlvrOrderReportConditionVO condition)
		{
		}

		internal virtual void DirectsellDelayorderdlvrpropReportQuery(DirectsellDelayorderdlvrpropReportConditionVO condition)
		{
		}

		internal virtual void DirectsellDlvrholddetailReportQuery(DirectsellDlvrholddetailReportConditionVO condition)
		{
		}

		/// <summary>
		/// Last of the empty hooks. A new report kind would follow the same pattern: a service
		/// field above, a matching empty virtual method here, and an override in the subclass that
		/// serves it.
		/// </summary>
		internal virtual void DirectsellFundsInfoReportQuery(DirectsellFundsInfoReportConditionVO condition)
		{
		}
	}
}
