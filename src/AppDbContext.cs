/*
 * An Entity Framework Core context that maps system, eCommerce, sales, inventory, POS, contact and
 * customer sub-ledger entities onto a PostgreSQL database through the Npgsql provider. The caller
 * supplies provider and connection settings through the constructor options. Constructing the
 * context makes sure the database schema exists. Building that schema requires the model, so
 * OnModelCreating runs first. It registers a Postgres extension and applies one configuration
 * class per entity, and the DbSet properties expose those same entities for querying and saving.
 */
using Microsoft.EntityFrameworkCore;

namespace Database.Model
{
    /// <summary>
    /// Each instance tracks its own entities and is not thread-safe, so callers usually create one
    /// per unit of work, for example through dependency injection with a scoped lifetime.
    /// </summary>
    public class AppDbContext : DbContext
    {
        /// <summary>
        /// The options are typed to this context so that dependency injection can tell them apart
        /// from options for any other context. The provider, connection string and logging all come
        /// from them.
        /// </summary>
        public AppDbContext(DbContextOptions<AppDbContext> options) : base(options)
        {
            // EnsureCreated creates the database and every table in the model when the database
            // does not exist. It does nothing to an existing database, so later entity or column
            // changes never reach that schema this way, and it does not work together with
            // migrations. Because it runs in the constructor, every new context instance first
            // checks the database with a round trip and forces the model to be built.
            this.Database.EnsureCreated();
        }

        /// <summary>
        /// EF Core calls this only while building the model. By default the built model is cached
        /// per context type, so this runs once per process and not once per instance. Changes made
        /// here at run time, such as choosing configurations from instance state, would therefore
        /// not be picked up by later instances.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Declaring the uuid-ossp extension in the model makes schema creation issue CREATE
            // EXTENSION before it creates tables. Anything that calls the extension's UUID
            // functions in SQL can then rely on the functions being present.
            modelBuilder.HasPostgresExtension("uuid-ossp");
            //Sytem Functions
            modelBuilder.ApplyConfiguration(new System.Configuration.CancelDocumentReasonConfiguration());
            // Inside the Database.Model namespace the name System resolves to
            // Database.Model.System before the framework's root System namespace. So
            // System.Configuration here is this project's configuration namespace, and framework
            // types in this file would need a global::System prefix.
            modelBuilder.ApplyConfiguration(new System.Configuration.DocumentNumberConfiguration());
            modelBuilder.ApplyConfiguration(new System.Configuration.SystemErrorLogConfiguration());
            modelBuilder.ApplyConfiguration(new System.Configuration.SystemModuleConfiguration());
            modelBuilder.ApplyConfiguration(new System.Configuration.SystemRoleConfiguration());
            modelBuilder.ApplyConfiguration(new System.Configuration.SystemScreenConfiguration());
            modelBuilder.ApplyConfiguration(new System.Configuration.SystemScreenToRoleConfiguration());
            modelBuilder.ApplyConfiguration(new System.Configuration.SystemUserActivityConfiguration());
            modelBuilder.ApplyConfiguration(new System.Configuration.SystemUserLoginConfiguration());
            modelBuilder.ApplyConfiguration(new System.Configuration.SystemUserChangeAuthKeyConfiguration());
            //eCommerce Functions
            modelBuilder.ApplyConfiguration(new eCommerce.Configuration.AddToCartItemConfiguration());
            // Each configuration class is created, used once to configure its entity type, and
            // then dropped. The ApplyConfiguration calls keep no state beyond the model being
            // built.
            modelBuilder.ApplyConfiguration(new eCommerce.Configuration.eCommerceProductCategoryConfiguration());
            //Sales Functions
            modelBuilder.ApplyConfiguration(new Sales.Configuration.SalesInvoiceConfiguration());
            modelBuilder.ApplyConfiguration(new Sales.Configuration.SalesInvoiceDtlConfiguration());
            // If two configuration classes set the same property or relationship, the call that
            // runs later overrides the earlier setting. The order of these calls matters only in
            // that case.
            modelBuilder.ApplyConfiguration(new Sales.Configuration.SalesOrderConfiguration());
            modelBuilder.ApplyConfiguration(new Sales.Configuration.SalesOrderDtlConfiguration());
            modelBuilder.ApplyConfiguration(new Sales.Configuration.SalesQuotationConfiguration());
            modelBuilder.ApplyConfiguration(new Sales.Configuration.SalesQuotationDtlConfiguration());
            //Inventory Functions
            modelBuilder.ApplyConfiguration(new Inventory.Configuration.StockAdjustmentConfiguration());
            modelBuilder.ApplyConfiguration(new Inventory.Configuration.StockAdjustmentDtlConfiguration());
            modelBuilder.ApplyConfiguration(new Inventory.Configuration.StockGroupConfiguration());
            modelBuilder.ApplyConfiguration(new Inventory.Configuration.StockItemConfiguration());
            modelBuilder.ApplyConfiguration(new Inventory.Configuration.StockLocationConfiguration());
            modelBuilder.ApplyConfiguration(new Inventory.Configuration.StockReceivedConfiguration());
            modelBuilder.ApplyConfiguration(new Inventory.Configuration.StockReceivedDtlConfiguration());
            modelBuilder.ApplyConfiguration(new Inventory.Configuration.StockMediaPhotoConfiguration());
            modelBuilder.ApplyConfiguration(new Inventory.Configuration.UOMCategoryConfiguration());
            // Relationships may name entity types whose configuration is applied further down,
            // such as POS or contact entities. EF Core resolves them when the model is finalized
            // after this method returns, not at each call.
            modelBuilder.ApplyConfiguration(new Inventory.Configuration.UOMCategoryDtlConfiguration());
            //POS Functions
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSCancelOrderReasonConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSCoinMoneyConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSLoyaltyProgramConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSOrderConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSOrderDtlConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSOrderPaymentDtlConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSPaymentMethodConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSProductCategoryConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSRewardDiscountProductConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSRewardPointRuleConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSRewardProgramConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSRoomConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSSessionCoinMoneyConfiguration());
            // POSSessionConfiguration comes after POSSessionCoinMoneyConfiguration. This works
            // because the model is validated only after every configuration has been applied.
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSSessionConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSShopConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSSplitPaymentConfiguration());
            modelBuilder.ApplyConfiguration(new POS.Configuration.POSTableConfiguration());

            //Contact Functions
            modelBuilder.ApplyConfiguration(new Contact.Configuration.CustomerConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.CustomerAddressConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.CustomerBankConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.CustomerChangeAuthKeyConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.CustomerChangeEmailAddressLogConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.CustomerLoginDisableTimeConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.MerchantActivityConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.MerchantChangeAuthKeyConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.MerchantChangeEmailAddressLogConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.MerchantConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.MerchantLoginDisableTimeConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.MerchantSubscriptionConfiguration());
            modelBuilder.ApplyConfiguration(new Contact.Configuration.MerchantSubscriptionPaymentConfiguration());
            // Entity types reachable only through navigation properties, with no configuration or
            // DbSet of their own, would still join the model by convention.
            modelBuilder.ApplyConfiguration(new Contact.Configuration.MerchantUserConfiguration());
            
            //Account Sub-Ledger Function
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARCustomerConfiguration());
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARContraConfiguration());
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARCreditNoteConfiguration());
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARCreditNoteDtlConfiguration());
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARDebitNoteConfiguration());
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARDebitNoteDtlConfiguration());
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARInvoiceConfiguration());
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARInvoiceDtlConfiguration());
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARKnockOffConfiguration());
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARPaymentConfiguration());
            // A newly added entity needs its configuration applied here, or at least a DbSet
            // below, to become part of the model. EnsureCreated will still not add its table to a
            // database that already exists.
            modelBuilder.ApplyConfiguration(new Accounting.Customer.Configuration.ARRefundConfiguration());
            
        }

        /// <summary>
        /// DbContext fills in every public DbSet property with a setter when the instance is
        /// constructed, so these never start out null. Each one also adds its entity type to the
        /// model even if no configuration class were applied.
        /// </summary>
        public DbSet<System.CancelDocumentReason> CancelDocumentReasons { get; set; }
        public DbSet<System.DocumentNumber> DocumentNumbers { get; set; }
        public DbSet<System.SystemUserLogin> SystemUserLogins { get; set; }
        public DbSet<System.SystemUserChangeAuthKey> SystemUserChangeAuthKeys { get; set; }
        public DbSet<System.SystemErrorLog> SystemErrorLogs { get; set; }
        public DbSet<System.SystemModule> SystemModules { get; set; }
        public DbSet<System.SystemRole> SystemRoles { get; set; }
        public DbSet<System.SystemScreen> SystemScreens { get; set; }
        public DbSet<System.SystemScreenToRole> SystemScreenToRoles { get; set; }
        public DbSet<System.SystemUserActivity> SystemUserActivities { get; set; }
        /// <summary>
        /// The eCommerce sets query and track only through this context instance. Entities loaded
        /// through different instances are tracked separately, and saving one context does not save
        /// the other.
        /// </summary>
        public DbSet<eCommerce.AddToCartItem> AddToCartItems { get; set; }
        public DbSet<eCommerce.eCommerceProductCategory> eCommerceProductCategories { get; set; }
        /// <summary>
        /// Queries on these sets run against the database only when enumerated. Entities they
        /// return are tracked by this context until SaveChanges or disposal unless the query asks
        /// for no tracking.
        /// </summary>
        public DbSet<Sales.SalesInvoice> SalesInvoices { get; set; }
        public DbSet<Sales.SalesInvoiceDtl> SalesInvoiceDtls { get; set; }
        public DbSet<Sales.SalesOrder> SalesOrders { get; set; }
        public DbSet<Sales.SalesOrderDtl> SalesOrderDtls { get; set; }
        public DbSet<Sales.SalesQuotation> SalesQuotations { get; set; }
        public DbSet<Sales.SalesQuotationDtl> SalesQuotationDtls { get; set; }
        public DbSet<Inventory.StockAdjustment> StockAdjustments { get; set; }
        public DbSet<Inventory.StockAdjustmentDtl> StockAdjustmentDtls { get; set; }
        public DbSet<Inventory.StockGroup> StockGroups { get; set; }
        public DbSet<Inventory.StockItem> StockItems { get; set; }
        public DbSet<Inventory.StockLocation> StockLocations { get; set; }
        public DbSet<Inventory.StockMediaPhoto> StockMediaPhotos { get; set; }
        public DbSet<Inventory.StockReceived> StockReceiveds { get; set; }
        public DbSet<Inventory.StockReceivedDtl> StockReceivedDtls { get; set; }
        public DbSet<Inventory.UOMCategory> UOMCategories { get; set; }
        public DbSet<Inventory.UOMCategoryDtl> UOMCategoryDtls { get; set; }
        /// <summary>
        /// The POS sets follow the same mapping as the POS configurations above, one set per
        /// configured entity type.
        /// </summary>
        public DbSet<POS.POSCancelOrderReason> POSCancelOrderReasons { get; set; }
        public DbSet<POS.POSCoinMoney> POSCoinMoneys { get; set; }
        public DbSet<POS.POSLoyaltyProgram> POSLoyaltyPrograms { get; set; }
        public DbSet<POS.POSOrder> POSOrders { get; set; }
        public DbSet<POS.POSOrderDtl> POSOrderDtls { get; set; }
        public DbSet<POS.POSOrderPaymentDtl> POSOrderPaymentDtls { get; set; }
        public DbSet<POS.POSPaymentMethod> POSPaymentMethods { get; set; }
        public DbSet<POS.POSProductCategory> POSProductCategories { get; set; }
        public DbSet<POS.POSRewardDiscountProduct> POSRewardDiscountProducts { get; set; }
        public DbSet<POS.POSRewardPointRule> POSRewardPointRules { get; set; }
        public DbSet<POS.POSRewardProgram> POSRewardPrograms { get; set; }
        public DbSet<POS.POSRoom> POSRooms { get; set; }
        public DbSet<POS.POSSession> POSSessions { get; set; }
        public DbSet<POS.POSSessionCoinMoney> POSSessionCoinMoneys { get; set; }
        public DbSet<POS.POSShop> POSShops { get; set; }
        public DbSet<POS.POSSplitPayment> POSSplitPayments { get; set; }
        public DbSet<POS.POSTable> POSTables { get; set; }
        /// <summary>
        /// Contact.Customer and the customer sub-ledger types below are distinct entity types
        /// mapped by separate configuration classes, even though both are about customers.
        /// </summary>
        public DbSet<Contact.Customer> Customers { get; set; }
        public DbSet<Contact.CustomerAddress> CustomerAddresses { get; set; }
        public DbSet<Contact.CustomerBank> CustomerBanks { get; set; }
        public DbSet<Contact.CustomerChangeAuthKey> CustomerChangeAuthKeys { get; set; }
        public DbSet<Contact.CustomerChangeEmailAddressLog> CustomerChangeEmailAddressLogs { get; set; }
        public DbSet<Contact.CustomerLoginDisableTime> CustomerLoginDisableTimes { get; set; }
        public DbSet<Contact.Merchant> Merchants { get; set; }
        public DbSet<Contact.MerchantActivity> MerchantActivitys { get; set; }
        public DbSet<Contact.MerchantChangeAuthKey> MerchantChangeAuthKeys { get; set; }
        public DbSet<Contact.MerchantChangeEmailAddressLog> MerchantChangeEmailAddressLogs { get; set; }
        public DbSet<Contact.MerchantLoginDisableTime> MerchantLoginDisableTimes { get; set; }
        public DbSet<Contact.MerchantSubscription> MerchantSubscriptions { get; set; }
        public DbSet<Contact.MerchantSubscriptionPayment> MerchantSubscriptionPayments { get; set; }
        public DbSet<Contact.MerchantUser> MerchantUsers { get; set; }
        /// <summary>
        /// Here Accounting.Customer is a namespace, not the Contact.Customer entity. ARCustomer is
        /// therefore a separate entity type from the one exposed by the Customers set.
        /// </summary>
        public DbSet<Accounting.Customer.ARCustomer> ARCustomers { get; set; }
        public DbSet<Accounting.Customer.ARContra> ARContras { get; set; }
        public DbSet<Accounting.Customer.ARCreditNote> ARCreditNotes { get; set; }
        public DbSet<Accounting.Customer.ARCreditNoteDtl> ARCreditNoteDtls { get; set; }
        public DbSet<Accounting.Customer.ARDebitNote> ARDebitNotes { get; set; }
        public DbSet<Accounting.Customer.ARDebitNoteDtl> ARDebitNoteDtls { get; set; }
        public DbSet<Accounting.Customer.ARInvoice> ARInvoices { get; set; }
        public DbSet<Accounting.Customer.ARInvoiceDtl> ARInvoiceDtls { get; set; }
        public DbSet<Accounting.Customer.ARKnockOff> ARKnockOffs { get; set; }
        public DbSet<Accounting.Customer.ARPayment> ARPayments { get; set; }
        /// <summary>
        /// Each of the sub-ledger sets, through ARRefunds, has a matching configuration applied at
        /// the end of OnModelCreating. The DbSet list and the configuration list must both be
        /// changed when adding or removing an entity.
        /// </summary>
        public DbSet<Accounting.Customer.ARRefund> ARRefunds { get; set; }

    }
}
