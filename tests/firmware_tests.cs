/*
 * Tests firmware updating over serial links. pty_peer opens a pseudo-terminal through libc and, on
 * a background thread, answers each chunk the program writes to the slave end. Image writes a
 * random temporary file that is recognized as an upgrade image or, with a marker at 64 KiB, as a
 * full image. Updater builds an updater from settings that are set only for that call. Run calls
 * Process while IsWorking holds, disposes the updater and returns the exception that stopped it,
 * or null on success, so the tests can assert on the localized messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using garlavex;
using Xunit;

namespace tests
{
    /// <summary>
    /// A pseudo-terminal whose far end the test plays: each chunk the program writes gets the answer of the given
    /// function (null for none).
    /// </summary>
    class pty_peer : IDisposable
    {
        /// <summary>
        /// These libc calls work on the master side of a Unix pseudo-terminal; read and write take
        /// and return sizes as IntPtr to match size_t and ssize_t.
        /// </summary>
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// Path of the slave device; the updaters receive it as their port name.
        /// </summary>
        public readonly string name;
        /// <summary>
        /// Descriptor of the master side, shared by the reader thread and Dispose.
        /// </summary>
        readonly int master;

        public pty_peer(Func<byte[], byte[]> answer)
        {
            master = posix_openpt(2 | 0x100);   // O_RDWR | O_NOCTTY
            // grantpt and unlockpt must run before anything opens the slave, and ptsname then
            // gives its path.
            grantpt(master);
            unlockpt(master);
            name = Marshal.PtrToStringAnsi(ptsname(master));
            // The reader is a background thread, so it does not keep the test process alive after
            // the tests end.
            new Thread(() =>
            {
                var buffer = new byte[65536];
                int count;
                // A chunk is whatever one read returns, so a reply may follow only part of a
                // packet; the loop stops once read returns 0 or less.
                while ((count = (int)read(master, buffer, (IntPtr)buffer.Length)) > 0)
                {
                    // Take(count) copies only the bytes just read, because the 64 KiB buffer is
                    // reused on every pass.
                    byte[] reply = answer(buffer.Take(count).ToArray());
                    // A null answer writes nothing, which imitates a device that stays silent.
                    if (reply != null) write(master, reply, (IntPtr)reply.Length);
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            // Only the descriptor is closed; the reader thread is left to end on its own.
            close(master);
        }
    }

    [Collection("ui")]
    public class firmware_tests
    {
        /// <summary>
        /// An upgrade image ("GNSSLIB" inside) or, with the marker at 64 KiB, a full image.
        /// </summary>
        static string Image(int size, bool full)
        {
            var image = new byte[size];
            // Seeding Random with the size gives the same bytes for the same size on every run.
            new Random(size).NextBytes(image);
            Encoding.ASCII.GetBytes("GNSSLIB_8.4.18.25_ARM").CopyTo(image, 100);
            // 0x10000 is 65536, so in a 70000-byte image the four marker bytes fit; a size below
            // 65540 would make CopyTo throw.
            if (full) BitConverter.GetBytes(0x55555555u).CopyTo(image, 0x10000);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, image);
            return file;
        }

        /// <summary>
        /// The updater that the upgrade dialog makes for the file, with the settings it reads, against the receiver stand-in.
        /// </summary>
        static firmware_update Updater(string file)
        {
            var settings = garlavex.Properties.Settings.Default;
            serial_tests.UseReceiver();
            settings.st_debug_serial_port_name = serial_tests.DebugPort;
            settings.fast_firmware_upgrade_file_name = file;
            // Reset in finally restores the settings even when GetFirmwareType throws, as it does
            // for a file of neither kind.
            try
            {
                var input = firmware_update_input_data.GetCurrent(firmware_update_input_data.GetFirmwareType(file));
                // Only the full type gets full_firmware_update; any other type gets
                // fast_firmware_upgrader.
                return input.firmware_type == firmware_update_input_data.FirmwareType.full ?
                    (firmware_update)new full_firmware_update(input) : new fast_firmware_upgrader(input);
            }
            finally
            {
                settings.Reset();
            }
        }

        [Fact]
        public void upgrade_image_goes_to_the_nmea_port_and_is_accepted()
        {
            var updater = Updater(Image(70000, false));
            Assert.IsType<fast_firmware_upgrader>(updater);
            Assert.Null(Run(updater));
            Assert.False(updater.IsWorking);
        }

        [Fact]
        public void full_image_goes_with_the_flasher_to_the_debug_port_and_is_accepted()
        {
            var updater = Updater(Image(70000, true));
            Assert.IsType<full_firmware_update>(updater);
            Assert.Null(Run(updater));
            Assert.False(updater.IsWorking);
            // A finished full update must report exactly 100 overall.
            Assert.Equal(100, updater.OverAllPercent);
        }

        [Fact]
        public void an_image_of_neither_kind_is_refused()
        {
            string file = Path.GetTempFileName();
            // 1000 zero bytes hold neither the version string nor the marker; ThrowsAny accepts
            // any exception type, so only the message is checked.
            File.WriteAllBytes(file, new byte[1000]);
            Assert.Equal(locale.Instance().firmware_update_no_firmware_file_error, Assert.ThrowsAny<Exception>(() => Updater(file)).Message);
        }

        static Exception Run(firmware_update update)
        {
            // The using disposes the updater even when Process throws; Record.Exception gives null
            // when the loop ends normally.
            using (update)
            {
                return Record.Exception(() => { while (update.IsWorking) update.Process(); });
            }
        }

        [Fact]
        public void a_nak_a_silent_device_and_an_old_version_give_the_codes_errors()
        {
            // The device refuses the bootloader packet.
            using (var peer = new pty_peer(data => new byte[] { 0xDD }))
            {
                // Every chunk gets the single byte 0xDD, and the error must end with that byte in
                // hex, in parentheses.
                var error = Run(new full_firmware_update(new firmware_update_input_data(Image(70000, true), peer.name, 115200, 115200, false, firmware_update_input_data.FirmwareType.full)));
                Assert.Equal(locale.Instance().firmware_update_invalid_response_error + " (DD)", error.Message);
            }

            using (var peer = new pty_peer(data => null))
            {
                // A peer that never answers must end the update with the no-response error.
                var error = Run(new fast_firmware_upgrader(new firmware_update_input_data(Image(70000, false), peer.name, 115200, 115200, false, firmware_update_input_data.FirmwareType.upgrade)));
                Assert.Equal(locale.Instance().firmware_update_no_response_error, error.Message);
            }

            using (var peer = new pty_peer(data => Encoding.ASCII.GetBytes(nmea_tests.Sentence("PSTMVER,GNSSLIB_7.2.1.35_ARM"))))
            {
                var error = Run(new fast_firmware_upgrader(new firmware_update_input_data(Image(70000, false), peer.name, 115200, 115200, false, firmware_update_input_data.FirmwareType.upgrade)));
                Assert.Equal(locale.Instance().fast_firmware_upgrade_too_old_version_error, error.Message);
            }
        }
    }
}
