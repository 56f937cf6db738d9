/*
 * Writes the current project's settings to a binary file the user picks in a save dialog. The
 * method reads the static project-type selector in DataCollection twice: first to choose the
 * dialog's title and file-type filter from window resources, then to choose which pair of global
 * device structs to serialize. The output is the unmanaged image of the selected user-data struct
 * followed directly by the image of its FIR-coefficient struct, with no header or separator. The
 * whole flow is synchronous on the UI thread, and an overlay border is shown while the modal
 * dialog is open.
 */
namespace AudioSystem.Windows
{
    using Microsoft.Win32;
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Builds the dialog for the active Project_Version (0 to 10), waits for a file name, packs
        /// the matching structs into one byte array and writes it with FileMode.Create. Nothing is
        /// written if the user leaves the name empty or if Project_Version is outside 0 to 10.
        /// </summary>
        private void UserProgramExportEvent()
        {
            // One dialog instance serves every project type; only its Title, InitialDirectory and
            // Filter change per branch below. For an unlisted version none of them is set, so the
            // dialog opens with its defaults and no filter.
            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
            // Each branch looks up two resource strings by key and appends a fixed extension
            // pattern. TryFindResource returns null for a missing key; concatenating null with a
            // string yields just the pattern, such as "|*.dsp4a", so the filter then shows an
            // empty description.
            if (AudioSystem.Data.DataCollection.Project_Version == 0)
            {
                string txtImportTileDA0408A = ((string)(this.TryFindResource("txtImportTileDA0408A")));
                saveFileDialog.Title = txtImportTileDA0408A;
                // The starting folder is a fixed absolute Desktop path rather than one derived
                // from the current user profile.
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0408A = ((string)(this.TryFindResource("txtfileTypeDA0408A")));
                // The Filter format is "description|pattern". For example, a resource value "DSP
                // file" gives "DSP file|*.dsp4a", one entry that lists only .dsp4a files.
                saveFileDialog.Filter = txtfileTypeDA0408A + "|*.dsp4a";
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 1)
            {
                string txtImportTileDA0408 = ((string)(this.TryFindResource("txtImportTileDA0408")));
                saveFileDialog.Title = txtImportTileDA0408;
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0408 = ((string)(this.TryFindResource("txtfileTypeDA0408")));
                saveFileDialog.Filter = txtfileTypeDA0408 + "|*.dsp4";
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 2)
            {
                string txtImportTileDA0206 = ((string)(this.TryFindResource("txtImportTileDA0206")));
                saveFileDialog.Title = txtImportTileDA0206;
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0206 = ((string)(this.TryFindResource("txtfileTypeDA0206")));
                saveFileDialog.Filter = txtfileTypeDA0206 + "|*.dsp2";
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 3)
            {
                string txtImportTileDA0408F = ((string)(this.TryFindResource("txtImportTileDA0408F")));
                saveFileDialog.Title = txtImportTileDA0408F;
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0408F = ((string)(this.TryFindResource("txtfileTypeDA0408F")));
                saveFileDialog.Filter = txtfileTypeDA0408F + "|*.dsp4f";
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 4)
            {
                string txtImportTileDA0206F = ((string)(this.TryFindResource("txtImportTileDA0206F")));
                saveFileDialog.Title = txtImportTileDA0206F;
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0206F = ((string)(this.TryFindResource("txtfileTypeDA0206F")));
                saveFileDialog.Filter = txtfileTypeDA0206F + "|*.dsp2f";
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 5)
            {
                string txtImportTileDA0408B = ((string)(this.TryFindResource("txtImportTileDA0408B")));
                saveFileDialog.Title = txtImportTileDA0408B;
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0408B = ((string)(this.TryFindResource("txtfileTypeDA0408B")));
                saveFileDialog.Filter = txtfileTypeDA0408B + "|*.dsp4b";
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 6)
            {
                string txtImportTileDA0408C = ((string)(this.TryFindResource("txtImportTileDA0408C")));
                saveFileDialog.Title = txtImportTileDA0408C;
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0408C = ((string)(this.TryFindResource("txtfileTypeDA0408C")));
                saveFileDialog.Filter = txtfileTypeDA0408C + "|*.dsp4c";
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 7)
            {
                // Versions 7 through 10 all use the same 0408X title, filter and .dsp4x extension.
                // The serialization branches further down still write a different struct pair for
                // each of these four versions, so the extension alone does not tell which layout a
                // file holds.
                string txtImportTileDA0408X = ((string)(this.TryFindResource("txtImportTileDA0408X")));
                saveFileDialog.Title = txtImportTileDA0408X;
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0408X = ((string)(this.TryFindResource("txtfileTypeDA0408X")));
                saveFileDialog.Filter = txtfileTypeDA0408X + "|*.dsp4x";
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 8)
            {
                // Identical to the version 7 dialog setup: 0408X resources and the .dsp4x pattern.
                string txtImportTileDA0408X = ((string)(this.TryFindResource("txtImportTileDA0408X")));
                saveFileDialog.Title = txtImportTileDA0408X;
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0408X = ((string)(this.TryFindResource("txtfileTypeDA0408X")));
                saveFileDialog.Filter = txtfileTypeDA0408X + "|*.dsp4x";
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 9)
            {
                // Identical to the version 7 dialog setup: 0408X resources and the .dsp4x pattern.
                string txtImportTileDA0408X = ((string)(this.TryFindResource("txtImportTileDA0408X")));
                saveFileDialog.Title = txtImportTileDA0408X;
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0408X = ((string)(this.TryFindResource("txtfileTypeDA0408X")));
                saveFileDialog.Filter = txtfileTypeDA0408X + "|*.dsp4x";
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 10)
            {
                // Identical to the version 7 dialog setup: 0408X resources and the .dsp4x pattern.
                string txtImportTileDA0408X = ((string)(this.TryFindResource("txtImportTileDA0408X")));
                saveFileDialog.Title = txtImportTileDA0408X;
                saveFileDialog.InitialDirectory = @"C:\Users\sample\Desktop";
                string txtfileTypeDA0408X = ((string)(this.TryFindResource("txtfileTypeDA0408X")));
                saveFileDialog.Filter = txtfileTypeDA0408X + "|*.dsp4x";
            }
            // The border overlay covers the window while the dialog is up and is hidden again
            // right after ShowDialog returns. If ShowDialog throws, the Hidden assignment is
            // skipped and the overlay stays visible.
            this.borderScreen.Visibility = System.Windows.Visibility.Visible;
            // The bool? result of ShowDialog is ignored; cancellation is detected only through the
            // empty FileName check below.
            saveFileDialog.ShowDialog();
            this.borderScreen.Visibility = System.Windows.Visibility.Hidden;
            // FileName stays an empty string when the user cancels, because the dialog is created
            // fresh and no default name is assigned.
            string filename = saveFileDialog.FileName;
            // Returning here skips serialization entirely, so a cancel never touches the disk or
            // builds a buffer.
            if (filename == "")
            {
                return;
            }
            // Stays null when no branch below matches Project_Version, and the null check before
            // the write depends on that.
            byte[] bytes = null;
            if (AudioSystem.Data.DataCollection.Project_Version == 0)
            {
                // Marshal.SizeOf on a struct instance gives its unmanaged size under its
                // marshalling layout. That is the number of bytes reserved for it in the output,
                // not its managed size.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structFIRCoefsData);
                // The buffer is sized exactly for the two blocks back to back. For example, sizes
                // of 100 and 400 bytes give a 500-byte array.
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                // The struct values are read from static fields at this moment, so the file
                // reflects whatever state they hold when export runs.
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structFIRCoefsData);
                // Array.Copy takes exactly structUserDataLength bytes. If StructToBytes returns a
                // shorter array, Array.Copy throws ArgumentException and no file is created,
                // because the FileStream is opened later.
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                // The FIR block starts at the offset where the user block ends. With the 100 and
                // 400 example it fills bytes 100 to 499, so a reader must know the user-struct
                // size to split the file.
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 1)
            {
                // Same two-block layout as version 0, built from the 0408 structs.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structFIRCoefsData);
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structFIRCoefsData);
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 2)
            {
                // Same layout built from the 0206 structs; the block sizes come from these structs
                // and can differ from the 0408 ones.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structFIRCoefsData);
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structFIRCoefsData);
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 3)
            {
                // Same layout built from the 0408F structs.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structFIRCoefsData);
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structFIRCoefsData);
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 4)
            {
                // Same layout built from the 0206F structs.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structFIRCoefsData);
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structFIRCoefsData);
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 5)
            {
                // Same layout built from the 0408B structs.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structFIRCoefsData);
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structFIRCoefsData);
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 6)
            {
                // Same layout built from the 0408C structs.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structFIRCoefsData);
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structFIRCoefsData);
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 7)
            {
                // Version 7 serializes the 0408X structs, which matches the 0408X dialog resources
                // chosen above.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structFIRCoefsData);
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structFIRCoefsData);
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 8)
            {
                // Version 8 serializes the 0404M structs even though its dialog used the 0408X
                // resources and the .dsp4x pattern.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structFIRCoefsData);
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structFIRCoefsData);
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 9)
            {
                // Version 9 serializes the 0408M structs under the same .dsp4x dialog setup.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structFIRCoefsData);
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structFIRCoefsData);
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            else if (AudioSystem.Data.DataCollection.Project_Version == 10)
            {
                // Version 10 serializes the 0408N structs under the same .dsp4x dialog setup.
                int structUserDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData);
                int structFIRCoefsDataLength = Marshal.SizeOf(AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structFIRCoefsData);
                bytes = new byte[structUserDataLength + structFIRCoefsDataLength];
                byte[] structUserData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structUserData);
                byte[] structFIRCoefsData = MyCommonFiles.MyMethods.SerializationTool.StructToBytes(AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structFIRCoefsData);
                Array.Copy(structUserData, 0, bytes, 0, structUserDataLength);
                Array.Copy(structFIRCoefsData, 0, bytes, structUserDataLength, structFIRCoefsDataLength);
            }
            // bytes is null only when Project_Version matched no branch. In that case the method
            // ends silently, even though the user has already picked a file name.
            if (bytes != null)
            {
                // FileMode.Create makes a new file or truncates an existing one, so an earlier
                // file at the same path is fully replaced. The using block closes the stream even
                // if Write throws.
                using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write))
                {
                    // One Write call sends the whole buffer, user block then FIR block. Exceptions
                    // from opening or writing the file are not caught here and pass to the caller.
                    fs.Write(bytes, 0, bytes.Length);
                }
            }
        }
    }
}
