/*
 * Inserts rows through AppDbContext, saving each one before building the next so the identity key
 * the database assigns can be copied into the next row's reference field. A second context then
 * queries the rows by those keys and prints them. The connection string is the first argument if
 * there is one; otherwise it comes from PG_CONNECTION or a local default, with the database name
 * set to example.
 */
using System;
using System.Linq;
using Database.Model;
using Database.Model.Contact;
using Database.Model.Sales;
using Microsoft.EntityFrameworkCore;
using Npgsql;

// Saves a subscription, a customer of it and an invoice with two lines, then reads them back.
var connection = args.Length > 0
    ? args[0]
    : new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("PG_CONNECTION")
        ?? "Host=127.0.0.1;Username=postgres;Password=postgres") { Database = "example" }.ConnectionString;
// Both contexts are built from these options, so the read-back goes to the same database.
var options = new DbContextOptionsBuilder<AppDbContext>().UseNpgsql(connection).Options;
// Taken once, so every CDate and the invoice number share one moment.
var now = DateTime.Now;

int subscribeId, custId, docKey;
using (var db = new AppDbContext(options))
{
    var subscription = new MerchantSubscription { SubDomainName = "example-shop", Status = 1, DueDate = now.AddYears(1), CDate = now };
    db.MerchantSubscriptions.Add(subscription);
    // Saving here fills in the generated SubscribeId, which the customer below needs.
    db.SaveChanges();
    subscribeId = subscription.SubscribeId;

    var customer = new Customer { Name = "Alice Tan", Email = "alice@example.com", CDate = now, SubscribeId = subscribeId };
    db.Customers.Add(customer);
    db.SaveChanges();
    custId = customer.CustId;

    // DocNo is the time as hours, minutes and seconds, so 14:05:09 gives INV-140509. DocAmount
    // 35.5 equals the two line amounts, 20 + 15.5.
    var invoice = new SalesInvoice { DocNo = "INV-" + now.ToString("HHmmss"), DocDate = now, CustId = custId, CustName = customer.Name, DocAmount = 35.5m, CDate = now, SubscribeId = subscribeId };
    db.SalesInvoices.Add(invoice);
    db.SaveChanges();
    docKey = invoice.DocKey;

    db.SalesInvoiceDtls.AddRange(
        new SalesInvoiceDtl { DocKey = docKey, Seq = 1, ItemCode = "COFFEE", QTY = 2, UnitPrice = 10m, Amount = 20m, CDate = now, SubscribeId = subscribeId },
        new SalesInvoiceDtl { DocKey = docKey, Seq = 2, ItemCode = "CAKE", QTY = 1, UnitPrice = 15.5m, Amount = 15.5m, CDate = now, SubscribeId = subscribeId });
    db.SaveChanges();
}

// A fresh context tracks nothing, so the printed values are read from the database.
using (var db = new AppDbContext(options))
{
    var subscription = db.MerchantSubscriptions.Single(s => s.SubscribeId == subscribeId);
    Console.WriteLine($"MerchantSubscription {subscription.SubscribeId}: {subscription.SubDomainName}, due {subscription.DueDate:yyyy-MM-dd}");
    var customer = db.Customers.Single(c => c.CustId == custId);
    Console.WriteLine($"Customer {customer.CustId}: {customer.Name} <{customer.Email}>");
    var invoice = db.SalesInvoices.Single(i => i.DocKey == docKey);
    Console.WriteLine($"SalesInvoice {invoice.DocKey}: {invoice.DocNo} for {invoice.CustName}, {invoice.DocAmount:0.00}");
    // Ordering by Seq prints COFFEE before CAKE, and the 0.## format shows a QTY of 2 as 2.
    foreach (var line in db.SalesInvoiceDtls.Where(l => l.DocKey == docKey).OrderBy(l => l.Seq))
        Console.WriteLine($"  line {line.Seq}: {line.ItemCode} {line.QTY:0.##} x {line.UnitPrice:0.00} = {line.Amount:0.00}");
}
