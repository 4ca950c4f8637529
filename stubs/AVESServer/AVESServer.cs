// Stand-in for the AVES server program (AVESServer.exe) and the target board it reaches, which are
// not to be had: it answers the commands the editor sends over the named pipe, and the target's
// EDID EEPROM (I2C device A0) is a 256-byte image kept in a file.
//
//   mono AVESServer.exe EEPROM.BIN
//
// On start it records its own folder as AVES2StartupPath under HKCU\Software\DortaTor\AVES, as an
// install would, and the image file as EEPROMImage beside it; started with no file named (as the
// editor starts it), it uses the image recorded last. It runs until it is stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using Microsoft.Win32;

namespace AVESServer
{
    static class Program
    {
        // The client connects to the same name.
        private const string PIPE_NAME = "AVESPipe";
        // The target's EEPROM, as addressed in the I2C commands.
        private const string EEPROM_DEVICE = "A0";

        // Commands that set up the session on the target's port; a file-backed target needs none
        // of it, so they are only acknowledged once a target is open.
        private static readonly List<string> setupCommands = new List<string> { "WRITE PORT XRC+", "WRITE PORT STOPREP", "MEM STORE REPEATER OFF" };

        private static string image;
        // Clients are served one command at a time.
        private static readonly object target = new object();
        // How the target is reached: NONE until an OPEN succeeds, then USB or SERIAL.
        private static string connection = "NONE";

        static void Main(string[] args)
        {
            // Under Mono a program started as folder + "\\AVESServer.exe" keeps the backslash in its
            // path (and its base directory is then the folder above), so the folder is cut from
            // the exe's own path at either separator.
            string exe = typeof(Program).Assembly.Location;
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\DortaTor\AVES");
            key.SetValue("AVES2StartupPath", exe.Substring(0, exe.LastIndexOfAny(new char[] { '/', '\\' })));
            if (args.Length > 0)
                key.SetValue("EEPROMImage", Path.GetFullPath(args[0]));
            image = (string)key.GetValue("EEPROMImage", "");
            key.Close();

            Console.WriteLine("AVESServer: EEPROM image '" + image + "', pipe " + PIPE_NAME);

            // One pipe instance always waits for the next client while the others are served.
            while (true)
            {
                NamedPipeServerStream pipe = new NamedPipeServerStream(PIPE_NAME, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances);
                pipe.WaitForConnection();
                new Thread(() => serve(pipe)).Start();
            }
        }

        private static void serve(NamedPipeServerStream pipe)
        {
            try
            {
                StreamReader reader = new StreamReader(pipe);
                StreamWriter writer = new StreamWriter(pipe);
                writer.AutoFlush = true;

                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lock (target)
                        writer.WriteLine(answer(line));
                }
            }
            catch (IOException)
            {
            }
            pipe.Dispose();
        }

        /// <summary>
        /// The reply to one command line. Commands are taken in any case; anything not understood,
        /// or not possible, is answered NACK.
        /// </summary>
        private static string answer(string line)
        {
            string[] w = line.Trim().ToUpper().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string command = string.Join(" ", w);

            try
            {
                if (command == "CONNECTTYPE")
                    return "ACK " + connection;

                // The target answers only when its EEPROM image is there.
                if (command == "OPEN USB" || command == "OPEN SERIAL")
                {
                    if (!File.Exists(image))
                        return "NACK";
                    connection = w[1];
                    return "ACK";
                }

                if (connection == "NONE")
                    return "NACK";

                if (setupCommands.Contains(command) || (w.Length == 3 && w[0] == "SET"))
                    return "ACK";

                // read port rdi2c A0 <register>: the reply's fourth word is the value.
                if (w.Length == 5 && command.StartsWith("READ PORT RDI2C ") && w[3] == EEPROM_DEVICE)
                {
                    byte register = Convert.ToByte(w[4], 16);
                    return "ACK " + EEPROM_DEVICE + " " + register.ToString("X2") + " " + File.ReadAllBytes(image)[register].ToString("X2");
                }

                // write port wri2c A0 <register> <value>
                if (w.Length == 6 && command.StartsWith("WRITE PORT WRI2C ") && w[3] == EEPROM_DEVICE)
                {
                    byte[] eeprom = File.ReadAllBytes(image);
                    eeprom[Convert.ToByte(w[4], 16)] = Convert.ToByte(w[5], 16);
                    File.WriteAllBytes(image, eeprom);
                    return "ACK";
                }
            }
            catch (Exception)
            {
                // a value that is not hex, a register past the image, an image that can't be read
            }
            return "NACK";
        }
    }
}
