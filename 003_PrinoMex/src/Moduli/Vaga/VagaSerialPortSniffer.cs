/*
 * Reads lines from a scale on a serial port whose settings come from HelpMethods.GetKey, and
 * splits each line into fields from which the weight is taken. The constructor builds the port and
 * opens it only when asked. When data arrives, MyPortDataReceived stores the line in
 * SerialPortResult, closes the port and raises GetDataReceived, and a subscriber then calls
 * GetWeight. Because each reading closes the port, ReopenPort has to run before another line can
 * be received; it rebuilds the port from the current settings.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using PrinoMex.HelpClasses;

namespace PrinoMex.Moduli.Vaga
{
    public class VagaSerialPortSniffer
    {
        private SerialPort port;
        public event EventHandler GetDataReceived;

        /// <summary>
        /// The starting value is a single control character that DeserializeSerialPortData drops,
        /// so before any reading the split gives one empty field, and GetWeight then fails at s[1],
        /// shows a message and returns "".
        /// </summary>
        public string SerialPortResult = "\u0002";

        #region Constructor
        /// <summary>
        /// Kreira instancu serial port-a
        /// </summary>
        /// <param name="openPort">Parametar se koristi samo ako želimo da otvorimo port u trenotku pokretanja apliakcije</param>
        public VagaSerialPortSniffer(bool openPort = false)
        {
            // Any failure while reading settings or opening is swallowed inside
            // SerialPortInitializer, so the object can exist with port still null.
            SerialPortInitializer(openPort);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Keeps only letters, digits and decimal separators and turns each run of whitespace into one ';'. Example:
        /// "ST 12.50 kg" gives "ST;12.50;kg", so the decimal point is kept.
        /// </summary>
        public string[] DeserializeSerialPortData()
        {
            try
            {

                bool space = false;
                string output = "";
                string s = SerialPortResult;

                // Characters that are neither kept nor whitespace are dropped without resetting
                // space, so "ST - 12" becomes "ST;12"; leading whitespace gives an empty first
                // field, so " 12.50" splits into "" and "12.50".
                foreach (char c in s)
                {
                    if (char.IsLetterOrDigit(c) || c == '.' || c == ',')
                    {
                        output += c;
                        space = false;
                    }
                    else if (char.IsWhiteSpace(c) && !space)
                    {
                        output += ";";
                        space = true;
                    }
                }

                // Trailing whitespace, such as a carriage return left by ReadLine, adds an empty
                // last field; Split itself returns an array, so null comes only from the catch.
                return output.Split(';');
            }
            catch
            {
                return null;
            }
        }
        public void ReopenPort()
        {
            // Rereads every setting and builds a new SerialPort that is opened, so changed
            // settings take effect.
            SerialPortInitializer(true);
        }

        public string GetWeight()
        {
            try
            {
                string[] s = DeserializeSerialPortData();
                // Index 1 is the second field, so "ST 12.50 kg" yields "12.50"; a line with fewer
                // than two fields throws and goes to the catch.
                return s[1].ToString();
            }
            catch (Exception ex)
            {
                // The caller gets "" rather than an exception, so an empty string signals a failed
                // reading.
                MessageBox.Show(ex.Message);
                return "";
            }
        }

        private void RaiseGetDataReceived()
        {
            try
            {
                // Subscribers get null as sender and no data; they read the value through
                // GetWeight, and any exception they throw is swallowed here.
                if (GetDataReceived != null)
                    GetDataReceived(null, EventArgs.Empty);
            }
            catch { }
        }

        public void ClosePort()
        {
            try
            {
                if (port != null)
                {
                    if (port.IsOpen)
                        port.Close();
                }
            }
            catch { }
        }
        #endregion

        #region Private Methods
        private void SerialPortInitializer(bool openPort = false)
        {
            string portName;
            int baudRate;
            int dataBits;
            Parity parity;
            StopBits stoppBits;

            try
            {
                portName = HelpMethods.GetKey(VagaRegistryNames.PortName, RegistryValueKind.String, "", VagaRegistryNames.SubRegKey);
                // An empty or non-numeric value makes Convert.ToInt32 throw, and the catch then
                // leaves port as it was.
                baudRate = Convert.ToInt32(HelpMethods.GetKey(VagaRegistryNames.BaudRate, RegistryValueKind.String, "", VagaRegistryNames.SubRegKey).Trim());
                dataBits = Convert.ToInt32(HelpMethods.GetKey(VagaRegistryNames.DataBits, RegistryValueKind.String, "", VagaRegistryNames.SubRegKey).Trim());
                // The stored text must be a Parity member name or number for Enum.Parse to
                // succeed.
                parity = (Parity)Enum.Parse(typeof(Parity), HelpMethods.GetKey(VagaRegistryNames.Parity, RegistryValueKind.String, Parity.None, VagaRegistryNames.SubRegKey));
                stoppBits = (StopBits)Enum.Parse(typeof(StopBits), HelpMethods.GetKey(VagaRegistryNames.StopBits, RegistryValueKind.String, StopBits.None, VagaRegistryNames.SubRegKey));

                port = new SerialPort(portName, baudRate, parity, dataBits, stoppBits);
                // The handler is attached before Open so the first incoming line is not missed.
                port.DataReceived += MyPortDataReceived;
                if (openPort == true)
                {
                    if (port.IsOpen == false)
                        port.Open();
                }

            }
            catch { return; }
        }

        private void MyPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort sp = sender as SerialPort;
                // DataReceived runs on a secondary thread, so ReadLine blocks that thread until a
                // newline arrives, and GetDataReceived subscribers are called there too.
                SerialPortResult = sp.ReadLine();
                // Closing before raising the event limits each opening to one line.
                sp.Close();
                RaiseGetDataReceived();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
