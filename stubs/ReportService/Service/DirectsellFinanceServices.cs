// Replacement for outside code: the report service's clients of the Directsell (转期系统) and Finance
// (资金系统) reports. Each async method returns at once and calls back on a worker thread with the
// response built by ReportStore from the records in the data files.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportService.VO;

namespace ReportService.Service
{
    /// <summary>交收申报 (转期系统).</summary>
    public class DirectsellDirectsellDelaydlvrOrderReportService
    {
        public void DirectsellDelaydlvrOrderReportQueryAsync(DirectsellDelaydlvrOrderReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<DirectsellDelaydlvrOrderReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>交收属性 of one delivery declaration, selected by its order number (转期系统).</summary>
    public class DirectsellDirectsellDelayorderdlvrpropReportService
    {
        public void DirectsellDelayorderdlvrpropReportQueryAsync(DirectsellDelayorderdlvrpropReportConditionVO condition, WaitCallback callback)
        {
            if (condition == null || string.IsNullOrEmpty(condition.OrderNO))
            {
                // No order number (e.g. the totals row was clicked) names no declaration, so no properties.
                ThreadPool.QueueUserWorkItem(delegate { callback(NoOrder()); });
                return;
            }
            ReportStore.Answer<DirectsellDelayorderdlvrpropReportQueryResponseVO>(condition, callback);
        }

        private static DirectsellDelayorderdlvrpropReportQueryResponseVO NoOrder()
        {
            DirectsellDelayorderdlvrpropReportQueryResponseVO response = new DirectsellDelayorderdlvrpropReportQueryResponseVO();
            response.Result = new DirectsellDelayorderdlvrpropReportQueryResultVO { RetCode = 0, RetMessage = string.Empty, RecordCount = 0 };
            response.ResultList = new DirectsellDelayorderdlvrpropReportQueryResponseList { DelayorderdlvrpropQueryList = new List<DirectsellDelayorderdlvrpropReportQueryResultCollectionVO>() };
            return response;
        }
    }

    /// <summary>交收持仓明细 (转期系统).</summary>
    public class DirectsellDirectsellDlvrholddetailReportService
    {
        public void DirectsellDlvrholddetailReportQueryAsync(DirectsellDlvrholddetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<DirectsellDlvrholddetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>资金信息 (转期系统).</summary>
    public class DirectsellFundsInfoReportService
    {
        public void DirectsellFundsInfoReportQueryAsync(DirectsellFundsInfoReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<DirectsellFundsInfoReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>持仓明细 (转期系统).</summary>
    public class DirectsellHoldDetailReportService
    {
        public void DirectsellHoldDetailReportQueryAsync(DirectsellHoldDetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<DirectsellHoldDetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>持仓汇总 (转期系统).</summary>
    public class DirectsellHoldReportService
    {
        public void DirectsellHoldReportQueryAsync(DirectsellHoldReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<DirectsellHoldReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>委托 (转期系统).</summary>
    public class DirectsellOrderReportService
    {
        public void DirectsellOrderReportQueryAsync(DirectsellOrderReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<DirectsellOrderReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>成交明细 (转期系统).</summary>
    public class DirectsellTradeDetailReportService
    {
        public void DirectsellTradeDetailReportQueryAsync(DirectsellTradeDetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<DirectsellTradeDetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>总账明细 (资金系统): one record per trade date, each with every fund pool's ledger.</summary>
    public class FundsdetailinfoReportService
    {
        public void QuoteFundsdetailinfoReportQueryAsync(FundsdetailinfoReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<FundsdetailinfoReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>资金流水 (资金系统) of the fund pool named by the condition's FundPoolIndex.</summary>
    public class FundsflowReportService
    {
        public void QuoteFundsflowReportQueryAsync(FundsflowReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<FundsflowReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>
    /// 资金子总账 (资金系统): the general ledger of the queried dates, made from the daily ledger records
    /// (总账明细): per fund pool, the opening balance of its first date, the closing balance of its last
    /// date, and each ledger item (subsystem, sign, name) added up over the dates.
    /// </summary>
    public class FundssuminfoReportService
    {
        public void QuoteFundssuminfoReportQueryAsync(FundssuminfoReportConditionVO condition, WaitCallback callback)
        {
            ThreadPool.QueueUserWorkItem(delegate { callback(Query(condition)); });
        }

        public static FundssuminfoReportQueryResponseVO Query(FundssuminfoReportConditionVO condition)
        {
            // The condition carries dates only, so every daily record in the range comes back.
            FundsdetailinfoReportQueryResponseVO days = ReportStore.Query<FundsdetailinfoReportQueryResponseVO>(condition);
            List<FundsdetailinfoReportQueryResultCollectionVO> records = days.ResultList.FundsdetailinfoReportQueryList;

            SortedDictionary<int, List<SFS>> pools = new SortedDictionary<int, List<SFS>>();
            foreach (FundsdetailinfoReportQueryResultCollectionVO day in records.OrderBy(d => d.TradeDate, System.StringComparer.Ordinal))
            {
                foreach (SFS pool in day.Sys ?? new List<SFS>())
                {
                    if (!pools.ContainsKey(pool.CapitalPoolNumber))
                    {
                        pools.Add(pool.CapitalPoolNumber, new List<SFS>());
                    }
                    pools[pool.CapitalPoolNumber].Add(pool);
                }
            }

            List<FundssuminfoReportQueryResultCollectionVO> list = new List<FundssuminfoReportQueryResultCollectionVO>();
            foreach (List<SFS> poolDays in pools.Values)
            {
                List<SysName> items = new List<SysName>();
                Dictionary<string, double> amounts = new Dictionary<string, double>();
                foreach (SysName item in poolDays.Where(p => p.SysNameList != null).SelectMany(p => p.SysNameList))
                {
                    string key = item.Name + "|" + item.Symbol + "|" + item.GeneralLedgerName;
                    if (!amounts.ContainsKey(key))
                    {
                        amounts.Add(key, 0);
                        items.Add(new SysName { Name = item.Name, Symbol = item.Symbol, GeneralLedgerName = item.GeneralLedgerName });
                    }
                    amounts[key] += double.Parse(item.FieldValue, CultureInfo.InvariantCulture);
                }
                foreach (SysName item in items)
                {
                    item.FieldValue = amounts[item.Name + "|" + item.Symbol + "|" + item.GeneralLedgerName].ToString("0.00", CultureInfo.InvariantCulture);
                }
                list.Add(new FundssuminfoReportQueryResultCollectionVO
                {
                    InitialBalance = poolDays[0].InitialBalance,
                    EndingBalance = poolDays[poolDays.Count - 1].EndingBalance,
                    SysNameList = items
                });
            }

            FundssuminfoReportQueryResponseVO response = new FundssuminfoReportQueryResponseVO();
            response.Result = new FundssuminfoReportQueryResultVO { RetCode = days.Result.RetCode, RetMessage = days.Result.RetMessage };
            response.ResultList = new FundssuminfoReportQueryResponseList { FundssuminfoReportQueryList = list };
            return response;
        }
    }

    /// <summary>经营报告 (资金系统): each fund pool's balances and its subsystems' trading per trade date.</summary>
    public class OperationReportService
    {
        public void QuoteOperationReportQueryAsync(OperationReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<OperationreportqueryResponseVO>(condition, callback);
        }
    }
}
