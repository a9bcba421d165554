/*
 * Lists classifier kinds as a long-backed enum with explicit values.
 */
namespace Entidades
{
    /// <summary>
    /// Values skip 5, 15, 21, 32, 33 and 38 to 41; casting an unlisted number still yields an
    /// unnamed value without error.
    /// </summary>
    public enum ClassifierType : long
    {
        Classifier = 1,
        CompanyType = 2,
        Classifierd = 3,
        Cyty = 4,
        ProductLineBussiness = 6,
        ProductLineCategory = 7,
        ProductLineReclasification = 8,
        ProductLineSegment = 9,
        ProductLineSubcategory = 10,
        UnitOfMeasurement = 11,
        TiposClientes = 12,
        CategoriaPDV = 13,
        PriceListCategory = 14,
        ProductCategory = 16,
        DiscountType = 17,
        /// <summary>
        /// Unrelated to Enumerator.Day, whose members are 41 to 46.
        /// </summary>
        Day = 18,
        UserType = 19,
        DiscountModality = 20,
        stadoCompras = 22,
        EstadoPagosCompras = 23,
        PaymentType = 24,
        StoreType = 25,
        ReferencePurchase = 26,
        BatchType = 27,
        TransactionType = 28,
        StatusTransaction = 29,
        StatusDebitNote = 30,
        TipoPagoProveedor = 31,
        SalePaymentType = 34,
        AccountTransactionStatusType = 35,
        AccuntTransactionType = 36,
        PaymentTypeSale = 37,
        EstadoOpc = 42,
        FormatoFactura = 43,
        TipoVenta = 44,
        TipoInventario = 45,
        EstadoInventario = 46
    }
}
