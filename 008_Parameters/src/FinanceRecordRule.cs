/*
 * Maps each enumFinanceRec payment type to a fixed set of six settings: counterparty kind, income
 * or expense label, remark text, an asset-negation flag, an input sign restriction and the payment
 * record source. The constructor picks the set with a switch and stores it in public fields
 * through setAll.
 */
namespace Parameters
{
    public class FinanceRecordRule
    {
        /// <summary>
        /// Customer cases share one counterparty string and supplier cases share another. 期初 uses
        /// the same sign restriction as 销售 and 采购. 预收 and 预付 share their income or expense label
        /// and record source. A value that matches no case leaves every string field null and the
        /// flag false.
        /// </summary>
        public FinanceRecordRule(enumFinanceRec IniPayType)
        {
            this.thisPayType = IniPayType;
            switch (IniPayType)
            {
                case enumFinanceRec.顾客_销售:
                    this.setAll(GetString(260338), GetString(379980), GetString(379988), false, GetString(380014), GetString(91562));
                    break;
                case enumFinanceRec.顾客_退货:
                    this.setAll(GetString(260338), GetString(379980), GetString(380020), false, GetString(380048), GetString(91562));
                    break;
                case enumFinanceRec.顾客_应收:
                    this.setAll(GetString(260338), GetString(379980), GetString(380054), false, GetString(380086), GetString(91688));
                    break;
                case enumFinanceRec.顾客_期初:
                    this.setAll(GetString(260338), GetString(379980), GetString(380094), false, GetString(380014), GetString(380126));
                    break;
                case enumFinanceRec.顾客_预收:
                    this.setAll(GetString(260338), GetString(380134), GetString(380142), false, GetString(380086), GetString(380168));
                    break;
                case enumFinanceRec.供应商_采购:
                    this.setAll(GetString(272990), GetString(380180), GetString(380188), true, GetString(380014), GetString(91562));
                    break;
                case enumFinanceRec.供应商_退货:
                    this.setAll(GetString(272990), GetString(380180), GetString(380214), true, GetString(380048), GetString(91562));
                    break;
                case enumFinanceRec.供应商_应付:
                    this.setAll(GetString(272990), GetString(380180), GetString(380242), true, GetString(380086), GetString(91688));
                    break;
                case enumFinanceRec.供应商_期初:
                    this.setAll(GetString(272990), GetString(380180), GetString(380274), true, GetString(380014), GetString(380126));
                    break;
                case enumFinanceRec.供应商_预付:
                    this.setAll(GetString(272990), GetString(380134), GetString(380306), true, GetString(380086), GetString(380168));
                    break;
            }
        }

        /// <summary>
        /// Sets all six fields in one call, so no case can leave part of the set unassigned.
        /// </summary>
        private void setAll(string 顾客或供应商_, string 收入或支出_, string 备注内容_, bool is资产金额取反_, string 输入正负限制_, string 付款记录来源_)
        {
            this.顾客或供应商 = 顾客或供应商_;
            this.收入或支出 = 收入或支出_;
            this.备注内容 = 备注内容_;
            this.is资产金额取反 = is资产金额取反_;
            this.输入正负限制 = 输入正负限制_;
            this.付款记录来源 = 付款记录来源_;
        }

        /// <summary>
        /// Looks up a string by integer ID, in the same way as the payment class.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Keeps the constructor argument even when it matches no case.
        /// </summary>
        public enumFinanceRec thisPayType;

        public string 顾客或供应商;

        public string 收入或支出;

        public string 备注内容;

        /// <summary>
        /// Set to true for every supplier type and false for every customer type.
        /// </summary>
        public bool is资产金额取反;

        public string 输入正负限制;

        public string 付款记录来源;
    }
}
