/*
 * Collects curvature up and down scenario results for each risk class, keyed by qualifier, and
 * converts them to and from CRIF rows. Fill reads curvature CRIF rows, maps each group's amounts
 * through the deal allocator and adds the results into the dictionary for that risk class.
 * ToFRTBSACrifRows then walks all six dictionaries and emits two rows per entry. Because Fill adds
 * rather than replaces, calling it more than once accumulates into existing entries.
 */
using MELVIFEN;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MELVIFEN
{
    public record SBM_Curvature
    {
        /// <summary>
        /// The GIRR results are keyed by Currency object; every other risk class is keyed by its
        /// qualifier string.
        /// </summary>
        private Dictionary<Currency, CurvatureScenarios> _ir=new Dictionary<Currency, CurvatureScenarios>();
        private Dictionary<string, CurvatureScenarios> _fx = new Dictionary<string, CurvatureScenarios>();
        private Dictionary<string, CurvatureScenarios> _eq = new Dictionary<string, CurvatureScenarios>();
        private Dictionary<string, CurvatureScenarios> _co = new Dictionary<string, CurvatureScenarios>();
        private Dictionary<string, CurvatureScenarios> _cc = new Dictionary<string, CurvatureScenarios>();
        private Dictionary<string, CurvatureScenarios> _csr = new Dictionary<string, CurvatureScenarios>();
        private Dictionary<string, CurvatureScenarios> _ctp = new Dictionary<string, CurvatureScenarios>();
        public Dictionary<Currency, CurvatureScenarios> IR { get => _ir; set=>_ir=value; }
        public Dictionary<string, CurvatureScenarios> FX { get => _fx; set => _fx = value; }
        public Dictionary<string, CurvatureScenarios> EQ { get => _eq; set => _eq = value; }
        public Dictionary<string, CurvatureScenarios> CO { get => _co; set => _co = value; }
        public Dictionary<string, CurvatureScenarios> CC { get => _cc; set => _cc = value; }
        public Dictionary<string, CurvatureScenarios> CSR { get => _csr; set => _csr = value; }
        public Dictionary<string, CurvatureScenarios> CTP { get => _ctp; set => _ctp = value; }

        public List<FRTBSACrifRow> ToFRTBSACrifRows(SBM engine, double fx)
        {
            var res = new List<FRTBSACrifRow>();

            // GIRR
            foreach (var ir in IR)
            {
                // The GIRR bucket is ignored and replaced: "2" when the currency is in the
                // engine's PremiumCurrencies, otherwise "1".
                string label2 = engine.PremiumCurrencies.Contains(ir.Key) ? "2" : "1";


                FillCrif(ir.Key.Name, ir.Value, eFRTBSARiskType.GIRR_CURV, label2);
            }

            // FX
            foreach (var fx1 in FX)
            {
                // The FX key string is resolved to a pair through FX.Get. A premium pair gets
                // bucket "1" and any other pair gets "2", the opposite of the GIRR labels above.
                string label2 = engine.IsPremiumPair(MELVIFEN.FX.Get(fx1.Key)) ? "1" : "2";
                FillCrif(fx1.Key, fx1.Value, eFRTBSARiskType.FX_CURV, label2);
            }

            // Equity
            foreach (var r in EQ)
                FillCrif(r.Key, r.Value, eFRTBSARiskType.EQ_CURV);

            // Com
            foreach (var r in CO)
                FillCrif(r.Key, r.Value, eFRTBSARiskType.COMM_CURV);

            // CSR NS
            foreach ((string tenor, CurvatureScenarios scen) in CSR)
                FillCrif(tenor, scen, eFRTBSARiskType.CSR_NS_CURV);

            // CSR SC
            foreach ((string tenor, CurvatureScenarios scen) in CTP)
                FillCrif(tenor, scen, eFRTBSARiskType.CSR_SC_CURV);


            // This pass stamps every row from every risk class. For example, an Amount of 100 with
            // fx 1.1 gives AmountUSD 110.
            foreach (var item in res)
            {
                item.Variant = $"Variant 1a";
                item.AmountCurrency = engine.DefaultCurrency;
                item.AmountUSD=item.Amount * fx;
            }

            return res;

            // Local function that appends to the captured res list. It writes an up row with
            // Label1 "1" and a down row with Label1 "-1". A non-null bucket overrides the
            // scenario's stored Bucket; the EQ, CO, CSR and CTP calls pass none, so they keep the
            // stored one.
            void FillCrif(string key, CurvatureScenarios scen, eFRTBSARiskType riskType, string bucket = null)
            {
                res.Add(new FRTBSACrifRow()
                {
                    RiskType = riskType,
                    Qualifier = key,
                    Bucket = bucket ?? scen.Bucket,
                    Label1 = "1",
                    Amount = scen.Up.Value,
                });
                res.Add(new FRTBSACrifRow()
                {
                    RiskType = riskType,
                    Qualifier = key,
                    Bucket = bucket ?? scen.Bucket,
                    Label1 = "-1",
                    Amount = scen.Down.Value,
                });
            }
        }

        /// <summary>
        /// Groups curvature rows by risk type, qualifier and bucket. Within each group, rows whose
        /// Label1 parses above zero feed the up scenario and those below zero feed the down
        /// scenario. A row whose Label1 parses to exactly zero lands in neither.
        /// </summary>
        public void Fill(IEnumerable<FRTBSACrifItem> rows, MarginalAllocator<MELVIFEN.Data.MELVIFENDeal, SBMRiskItem> dealAllocation, FlatFileFormat format)
        {
            // Apply CRIF
            foreach (var g in rows.Where(r => r.RiskType.IsCurvature()).GroupBy(r => (r.RiskType, r.Qualifier, r.Bucket)))
            {
                // regular
                var pdelta = dealAllocation.Map(
                    g.Where(e => format.GetDouble(e.Label1) > 0),
                    r => r.MELVIFENDeal,
                    r => r.Amount);

                // anti
                var ndelta = dealAllocation.Map(
                    g.Where(e => format.GetDouble(e.Label1) < 0),
                    r => r.MELVIFENDeal,
                    r => r.Amount);

                //  find bucket
                CurvatureScenarios sen;
                switch (g.Key.RiskType)
                {
                    case eFRTBSARiskType.GIRR_CURV:
                        var currency = Currency.Get(g.Key.Qualifier);
                        // GetOrAdd sets Bucket only when the entry is first created. A later group
                        // with the same qualifier but a different bucket reuses that entry and
                        // keeps the first bucket.
                        sen = this.IR.GetOrAdd(currency, () => new CurvatureScenarios() { Bucket = g.Key.Bucket });
                        break;
                    case eFRTBSARiskType.CSR_NS_CURV:
                        sen = this.CSR.GetOrAdd(g.Key.Qualifier, () => new CurvatureScenarios() { Bucket = g.Key.Bucket });
                        break;
                    case eFRTBSARiskType.CSR_SC_CURV:
                        sen = this.CTP.GetOrAdd(g.Key.Qualifier, () => new CurvatureScenarios() { Bucket = g.Key.Bucket });
                        break;
                    case eFRTBSARiskType.EQ_CURV:
                        sen = this.EQ.GetOrAdd(g.Key.Qualifier, () => new CurvatureScenarios() { Bucket = g.Key.Bucket });
                        break;
                    case eFRTBSARiskType.COMM_CURV:
                        sen = this.CO.GetOrAdd(g.Key.Qualifier, () => new CurvatureScenarios() { Bucket = g.Key.Bucket });
                        break;
                    case eFRTBSARiskType.FX_CURV:
                        sen = this.FX.GetOrAdd(g.Key.Qualifier, () => new CurvatureScenarios() { Bucket = g.Key.Bucket });
                        break;
                    default:
                        // Any curvature risk type outside these six cases aborts the whole fill.
                        throw new InvalidOperationException();
                }

                // The allocated amounts are added to what the entry already holds, so several
                // groups for one qualifier sum together.
                sen.Up += pdelta;
                sen.Down += ndelta;
            }
        }
    }
}
