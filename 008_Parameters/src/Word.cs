namespace Parameters
{
    /// <summary>
    /// Numbering types of Biz_Common.SelectMaxNum; each value is its own name.
    /// </summary>
    public static class Word
    {
        public const string SERIAL_ENCODE_OTHERIN = "SERIAL_ENCODE_OTHERIN";
        public const string SERIAL_ENCODE_PRODUCE = "SERIAL_ENCODE_PRODUCE";
        public const string SERIAL_ENCODE_PURCHASEIN = "SERIAL_ENCODE_PURCHASEIN";
        public const string SERIAL_ENCODE_PURCHASEOAS = "SERIAL_ENCODE_PURCHASEOAS";
        public const string SERIAL_ENCODE_SALEOAS = "SERIAL_ENCODE_SALEOAS";
        public const string SERIAL_ENCODE_TAX = "SERIAL_ENCODE_TAX";
        public const string SERIAL_ENCODE_TransportBill = "SERIAL_ENCODE_TransportBill";
        public const string SERIAL_ENCODE_WareTransport = "SERIAL_ENCODE_WareTransport";
        public const string SERIAL_ENCODE_其他出库 = "SERIAL_ENCODE_其他出库";
        public const string SERIAL_ENCODE_多品销售订单 = "SERIAL_ENCODE_多品销售订单";
        public const string SERIAL_ENCODE_批次 = "SERIAL_ENCODE_批次";
        public const string SERIAL_ENCODE_盘点 = "SERIAL_ENCODE_盘点";
        public const string SERIAL_ENCODE_营销活动 = "SERIAL_ENCODE_营销活动";
        public const string SERIAL_ENCODE_销售发票 = "SERIAL_ENCODE_销售发票";
        public const string SERIAL_SALE = "SERIAL_SALE";
    }
}
