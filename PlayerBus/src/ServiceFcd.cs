/*
 * Checks a user's license for this machine and uploads filters through the remote player service.
 * It turns service responses and exceptions into out flags and messages for the caller. Each
 * method opens its own client, makes one call and disposes the client. None of them throws,
 * because any exception is logged and reported through the out parameters. The two license
 * overloads make the same CanStartApp call but report the result differently: one as a success
 * flag with a user message, the other as separate problem flags.
 */
using System;
using System.Linq;
using System.Text;

namespace PlayerBus
{
    public static class ServiceFcd
    {

        /// <summary>
        /// Maps CanStartApp codes 0, 1 and 2 to success or a specific message; any other code, such
        /// as 3, fails with a generic message.
        /// </summary>
        public static void ValidateMachineLicense(string userName, string password, out bool success, out string errorMessage)
        {
            // Set before the try so it stays empty on success.
            errorMessage = "";
            try
            {
                using (RemoteService.PlayerServiceClient bws = new RemoteService.PlayerServiceClient())
                {
                    // The local machine name goes with the credentials, so the answer applies to
                    // this computer.
                    int response = bws.CanStartApp(userName, password, Environment.MachineName);

                    if (response == 0) //success
                    {
                        success = true;
                        return;
                    }
                    else if (response == 1)//userName or password mismatch
                    {
                        success = false;
                        errorMessage = "User name or password invalid (please use the same user name and password that you use to sign in on the enJoy website)";
                        return;
                    }
                    else if (response == 2)//license error
                    {
                        success = false;
                        errorMessage = "There is no license available to use on this machine. Please log on to the enjoy website to check your license status.";
                        return;
                    }
                    else
                    {
                        success = false;
                        errorMessage = "Unknown response from online system. Please check the enJoy website.";
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from creating, calling or disposing the client, and adds the
                // exception text to the message shown.
                Player.Logging.Logger.LogError(null, "validating license to server", ex);
                success = false;
                errorMessage = "Error occurred while communicating with online system (" + ex.Message + ")";
            }
        }

        /// <summary>
        /// All flags start false, so a response of 0, or any code other than 1 or 2, leaves every
        /// flag false.
        /// </summary>
        public static void ValidateMachineLicense(string userName, string password, out bool accountProblem, out bool licenseProblem, out bool unspecifiedProblem, out string unspecifiedError)
        {
            accountProblem = false;
            licenseProblem = false;
            unspecifiedProblem = false;
            unspecifiedError = "";

            try
            {
                using (RemoteService.PlayerServiceClient bws = new RemoteService.PlayerServiceClient())
                {
                    int response = bws.CanStartApp(userName, password, Environment.MachineName);

                    if (response == 1)
                    {
                        accountProblem = true;
                    }
                    if (response == 2)
                    {
                        licenseProblem = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Player.Logging.Logger.LogError(null, "validating license to server", ex);
                // Only an exception sets this flag, with its message in unspecifiedError.
                unspecifiedProblem = true;
                unspecifiedError = ex.Message;
            }
        }

        /// <summary>
        /// Serializes the whole filter to XML and sends it with its name, movie fields, disc label
        /// and identifier in one SaveFilter call.
        /// </summary>
        public static void UploadFilter(string userName, string password, Filter f, out bool hadError, out string errorMessage)
        {
            try
            {
                // Assigned inside the try; on an exception the catch overwrites both.
                hadError = false;
                errorMessage = "";

                System.Xml.Serialization.XmlSerializer xmls = new System.Xml.Serialization.XmlSerializer(typeof(Filter));
                StringBuilder sb = new StringBuilder();
                System.IO.TextWriter stringWriter = new System.IO.StringWriter(sb);

                // The serializer writes through the StringWriter into sb, so sb holds the full XML
                // afterwards.
                xmls.Serialize(stringWriter, f);
                string filterData = sb.ToString();

                using (RemoteService.PlayerServiceClient bws = new RemoteService.PlayerServiceClient())
                {
                    bws.SaveFilter(userName, password, filterData, f.FilterName, f.MovieName, f.MovieDescription, f.DiscLabel, f.FilterIdentifier);
                }
            }
            catch (Exception ex)
            {
                Player.Logging.Logger.LogError(null, "uploading filter", ex);
                // Serialization and service failures both end here, with hadError true and the
                // exception message.
                hadError = true;
                errorMessage = ex.Message;
            }
        }
    }
}
