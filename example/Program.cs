/*
 * Command-line entry that checks for two existing file paths and loads the first as DataSet XML
 * into one ObjectContext. It wraps every row of the ViewTransmissionOutbound and
 * TransmissionConfiguration tables in its record class and builds CorepointTransmissionSettings
 * from each, printing selected fields through Print. The second file's whole text goes to
 * CorepointNewMailboxInformation. It exits with 1 on bad arguments and 0 otherwise.
 */
using System;
using System.Data;
using System.IO;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace ApplicationServer.Interfaces.Example
{
    /// <summary>
    /// Loads a records file into an ObjectContext, prints the transmission settings built from each
    /// outbound message's view and each transmission configuration in it, then the new mailbox read
    /// from a DataExchangeSettings file.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            // The length test runs first, so args[0] and args[1] are only indexed when both exist.
            if (args.Length != 2 || !File.Exists(args[0]) || !File.Exists(args[1]))
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- RECORDS.xml MAILBOX.xml");
                return 1;
            }

            ObjectContext context = new ObjectContext();
            // ReadXml infers one table per record element name, and Rows looks tables up by record
            // class name, so the file's elements must carry those exact names.
            context.DataSet.ReadXml(args[0]);

            foreach (DataRow row in Rows(context, "ViewTransmissionOutbound"))
            {
                ViewTransmissionOutbound outboundMsg = new ViewTransmissionOutbound(row, context);
                // The view and any records it relies on must sit in this same context, because the
                // tests show settings built from a view finding their configuration through other
                // tables.
                Print("Outbound message " + outboundMsg.TransmissionOutboundUid, new CorepointTransmissionSettings(outboundMsg));
            }

            foreach (DataRow row in Rows(context, "TransmissionConfiguration"))
            {
                TransmissionConfiguration transConfig = new TransmissionConfiguration(row, context);
                Print("Transmission configuration " + transConfig.TransmissionConfigurationUid, new CorepointTransmissionSettings(transConfig));
            }

            CorepointNewMailboxInformation mailbox = new CorepointNewMailboxInformation(File.ReadAllText(args[1]));
            Console.WriteLine("New mailbox");
            Console.WriteLine("  ClientID:        " + mailbox.ClientID);
            Console.WriteLine("  Username:        " + mailbox.Username);
            Console.WriteLine("  DralanoVaultURL: " + mailbox.DralanoVaultURL);
            return 0;
        }

        /// <summary>
        /// A missing table yields an empty array, so a records file lacking one kind of record
        /// prints nothing for it. Otherwise the loop would fail on a null table, and Select with no
        /// filter returns every row.
        /// </summary>
        private static DataRow[] Rows(ObjectContext context, string tableName)
        {
            DataTable table = context.DataSet.Tables[tableName];
            if (table == null)
            {
                return new DataRow[0];
            }
            return table.Select();
        }

        /// <summary>
        /// Concatenation prints a null string property as nothing and a bool as True or False.
        /// </summary>
        private static void Print(string title, CorepointTransmissionSettings settings)
        {
            Console.WriteLine(title);
            Console.WriteLine("  ClientID:                     " + settings.ClientID);
            Console.WriteLine("  DralanoURL:                   " + settings.DralanoURL);
            Console.WriteLine("  OverrideDralanoURL:           " + settings.OverrideDralanoURL);
            Console.WriteLine("  TransmissionAQN:              " + settings.TransmissionAQN);
            Console.WriteLine("  HasOverrideInboundConnection: " + settings.HasOverrideInboundConnection);
            Console.WriteLine("  TransmissionConfigurationUid: " + settings.TransmissionConfigurationUid);
            Console.WriteLine("  RequestID:                    " + settings.RequestID);
        }
    }
}
