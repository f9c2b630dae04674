// Stand-in for the product's online service, a server that can't be had here. It hosts IPlayerService
// over WCF (BasicHttpBinding) at http://localhost:8731/PlayerService, or at the address given as the
// first argument. As a licence server it refuses every machine: CanStartApp always answers 2. SaveFilter
// keeps each filter backup it receives as <filterKey>.xml in the backup folder (the second argument, or
// "backups" beside the program), a later save of the same key replacing the earlier one.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace PlayerService
{
    public static class Program
    {
        public const string DefaultAddress = "http://localhost:8731/PlayerService";

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : DefaultAddress;
            string backupFolder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "backups");

            Open(address, backupFolder);
            Console.WriteLine("PlayerService listening on " + address + ", backups in " + Path.GetFullPath(backupFolder));
            // Runs until the process is killed.
            new ManualResetEvent(false).WaitOne();
        }

        /// <summary>
        /// Starts the service at address, keeping backups in backupFolder (made if missing). Close
        /// the returned host to stop it.
        /// </summary>
        public static ServiceHost Open(string address, string backupFolder)
        {
            Directory.CreateDirectory(backupFolder);
            ServiceHost host = new ServiceHost(new PlayerServiceStandIn(backupFolder), new Uri(address));
            // A filter is sent as one XML string, which is often past the default 8 KB string and
            // 64 KB message limits.
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            host.AddServiceEndpoint(typeof(PlayerBus.RemoteService.IPlayerService), binding, "");
            host.Open();
            return host;
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class PlayerServiceStandIn : PlayerBus.RemoteService.IPlayerService
    {
        private const int NoLicenceForMachine = 2;
        private string backupFolder;

        public PlayerServiceStandIn(string backupFolder)
        {
            this.backupFolder = backupFolder;
        }

        public int CanStartApp(string userName, string password, string computerName)
        {
            Console.WriteLine("CanStartApp " + userName + " on " + computerName + ": no licence");
            return NoLicenceForMachine;
        }

        /// <summary>
        /// The XML is written as UTF-16, the encoding its declaration names when the player
        /// serializes a filter to a string, so the file reads back as an XML document.
        /// </summary>
        public void SaveFilter(string userName, string password, string FilterData, string filterName, string movieName, string movieDescription, string discLabel, Guid filterKey)
        {
            string file = Path.Combine(backupFolder, filterKey + ".xml");
            File.WriteAllText(file, FilterData, System.Text.Encoding.Unicode);
            Console.WriteLine("SaveFilter " + filterName + " (" + movieName + ") from " + userName + " kept in " + file);
        }
    }
}
