/*
 * Decides whether the program is licensed by setting the static flag ok. checkOk first has
 * confNicsAddr read the system drive's volume serial into hddSerial and build nicsAddr, then
 * compares the serial against a fixed list. If nothing matches, chechOk2 reads a key file under
 * ConfOpt.workdir, decrypts each "suido" entry with secretKey and compares a rearranged part of it
 * with the serial. hddSerial is filled only in confNicsAddr, so checkOk must run before chechOk2.
 * getCstms is separate and counts customer rows through the shared cmd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Management;
using System.IO;
using System.IO.Compression;
using static csSuido.ConfOpt;
using static csSuido.DbFunc;

namespace csSuido
{
    class LicenseCheck
    {
        public static bool ok = false;
        public static byte[] secretKey = System.Text.Encoding.ASCII.GetBytes("YOUR_KEY");
        static String[] lanAddress = { "045AD74C",
                                       "1E0DF620",
                                       "3ACE0F1F"};

        static string hddSerial;
        public static List<string> nicsAddr;

        /// <summary>
        /// Counts cstminfo rows whose cstmid is above zero; the result is cast straight to int.
        /// </summary>
        public static int getCstms()
        {
            cmd.CommandText = "select count(cstmid) from cstminfo where cstmid > 0";
            return (int)cmd.ExecuteScalar();
        }
    
        static void confNicsAddr()
        {
            nicsAddr = new List<string>();

            char systemDrive = Environment.ExpandEnvironmentVariables("%systemroot%")[0];
            // The drive letter is the first character of the expanded %systemroot%, and WMI
            // supplies that volume's serial as a string.
            hddSerial = (string)new ManagementObject(string.Format("Win32_LogicalDisk=\"{0}:\"", systemDrive)).Properties["VolumeSerialNumber"].Value;

            var networkInterfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            int c = 0;
            foreach (var networkInterface in networkInterfaces)
            {
                // Interfaces with an empty address or one starting with "000000" are skipped.
                if (!(networkInterface.GetPhysicalAddress().ToString().StartsWith("000000")) &&
                     (networkInterface.GetPhysicalAddress().ToString() != ""))
                {
                    // Layout is serial characters 0, 2, 1, then the address, then the serial from
                    // index 3: serial "ABCDEFGH" and address "112233445566" give
                    // "ACB112233445566DEFGH".
                    nicsAddr.Add(hddSerial.Substring(0, 1) +
                                 hddSerial.Substring(2, 1) +
                                 hddSerial.Substring(1, 1) +
                                 networkInterface.GetPhysicalAddress() +
                                 hddSerial.Substring(3));
                    c++;
                }
            }

            // DEFAULT
            if (c == 0)
            {
                // With no usable interface, a fixed 12-character address fills the same layout, so
                // nicsAddr is never empty.
                nicsAddr.Add(hddSerial.Substring(0, 1) +
                             hddSerial.Substring(2, 1) +
                             hddSerial.Substring(1, 1) +
                             "74E50BC76A39" +
                             hddSerial.Substring(3));
            }
        }
        
        static public void checkOk()
        {
            confNicsAddr();
            for (int j = 0; j < nicsAddr.Count; j++)
            {
                foreach (string a in lanAddress)
                {
                    if (a == hddSerial)
                    {
                        ok = true;
                        break;
                    }
                }
            }

            // The key file is only consulted when no listed value matched.
            if (ok == false)
            {
                chechOk2();
            }
        }

        static public void chechOk2()
        {
            // A missing key file leaves ok unchanged.
            if (!File.Exists(ConfOpt.workdir + "\\" + "program\\lkeyS"))
                return;

            StreamReader file = new StreamReader(ConfOpt.workdir + "\\" + "program\\lkeyS");
            String[] lkeyS = null;
            while (!file.EndOfStream)
            {
                lkeyS = file.ReadLine().Split(',');
                if (lkeyS[0] == "suido")
                {
                    string de_suidoKEY = Enc.DecryptText(lkeyS[1], LicenseCheck.secretKey);
                    if (de_suidoKEY.Length > 15)
                    {
                        // Undoes the confNicsAddr layout: "ACB112233445566DEFGH" gives
                        // "A"+"B"+"C"+"DEFGH" = "ABCDEFGH", skipping the 12 address characters.
                        if (LicenseCheck.hddSerial == de_suidoKEY.Substring(0, 1) + de_suidoKEY.Substring(2, 1) + de_suidoKEY.Substring(1, 1) + de_suidoKEY.Substring(15))
                        {
                            LicenseCheck.ok = true;
                        }
                    }
                }
            }
            file.Close();
        }
    }

}
