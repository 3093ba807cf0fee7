/*
 * Packs database records into a portable byte file and reads them back for import. Export loads
 * rows for a data-model type through a persistence object and serializes them with version info.
 * It can DES-encrypt them with a password-derived key, wraps them with metadata in an ExportedItem
 * and XML-serializes that. Import reverses this: it reads the XML, copies metadata into an
 * IDOfImport with defaults, decrypts when the item says a password is required, and deserializes
 * the rows with the formatter for the stored version. InsertOrUpdate then writes imported rows,
 * inserting new ones and updating matches inside one transaction scope.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using RCCoreLib = Dorlevel.Core.RCCoreLib;

namespace Dorlevel.BLL.Common
{
    public class ImportExportBLL : NECO.DRAVEVIA
    {
        #region [Nested Classes]

        /// <summary>
        /// Envelope written to and read from the export file. XmlSerializer works from the public
        /// read/write properties, so a value stays in the file only if it has both a getter and a
        /// setter here; the DataMember attributes on the fields matter only to a DataContract
        /// serializer.
        /// </summary>
        [Serializable, DataContract]
        public class ExportedItem
        {
            #region [Private Members]

            [DataMemberAttribute]
            private string fFileName;
            [DataMemberAttribute]
            private string fDescription;
            [DataMemberAttribute]
            private PackageType fPackageType;
            [DataMemberAttribute]
            private byte[] fData;
            /// <summary>
            /// True when Data holds encrypted bytes; Import uses it to decide whether the caller's
            /// password is applied at all.
            /// </summary>
            [DataMemberAttribute]
            private bool fPassReq;
            [DataMemberAttribute]
            private string fUIObjectName;
            [DataMemberAttribute]
            private string fDMTypeName;
            [DataMemberAttribute]
            private int fModuleID;
            [DataMemberAttribute]
            private int fProgramID;
            /// <summary>
            /// Version string returned by the serializer at export time; Import passes it to
            /// SerializationFactory to pick the matching formatter, so it must be kept with the
            /// data.
            /// </summary>
            [DataMemberAttribute]
            private string fSrVersion;

            #endregion

            #region [Public Properties]

            public string FileName
            {
                get { return fFileName; }
                set { fFileName = value; }
            }

            public string Description
            {
                get { return fDescription; }
                set { fDescription = value; }
            }

            public PackageType PackageType
            {
                get { return fPackageType; }
                set { fPackageType = value; }
            }

            public byte[] Data
            {
                get { return fData; }
                set { fData = value; }
            }

            public bool PassReq
            {
                get { return fPassReq; }
                set { fPassReq = value; }
            }

            public string DMTypeName
            {
                get { return fDMTypeName; }
                set { fDMTypeName = value; }
            }

            public string UIObjectName
            {
                get { return fUIObjectName; }
                set { fUIObjectName = value; }
            }

            public int ModuleID
            {
                get { return fModuleID; }
                set { fModuleID = value; }
            }

            public int ProgramID
            {
                get { return fProgramID; }
                set { fProgramID = value; }
            }

            public string SrVersion
            {
                get { return fSrVersion; }
                set { fSrVersion = value; }
            }

            #endregion
        }

        #endregion

        #region [Members Fields]
        /// <summary>
        /// Message resources returned by InsertOrUpdate to report the outcome of the database
        /// write.
        /// </summary>
        private readonly Dorlevel.Core.LanguageResource RES_SUCCESS = new Dorlevel.Core.LanguageResource(438);
        private readonly Dorlevel.Core.LanguageResource RES_FAILED = new Dorlevel.Core.LanguageResource(439);
        #endregion

        #region [Staff]

        #region [Compress and Decompress]

        /// <summary>
        /// XML-serializes the item as UTF-8 and returns the bytes that Export hands back as the
        /// file content.
        /// </summary>
        private byte[] ExportedItemToFile(ExportedItem expItem)
        {
            XmlSerializer xS = new XmlSerializer(typeof(ExportedItem));

            using (MemoryStream ms = new MemoryStream())
            {
                using (StreamWriter sW = new StreamWriter(ms, Encoding.UTF8))
                {
                    xS.Serialize(sW, expItem);

                    using (MemoryStream msOfSw = (MemoryStream)sW.BaseStream)
                    {
                        return msOfSw.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the bytes as UTF-8 text, re-encodes that text and deserializes the result into
        /// an ExportedItem, which is the inverse of ExportedItemToFile.
        /// </summary>
        private ExportedItem FileToExportedItem(byte[] file)
        {
            UTF8Encoding u = new UTF8Encoding();
            String gR = Encoding.UTF8.GetString(file);

            MemoryStream ms = new MemoryStream(u.GetBytes(gR), 0, u.GetBytes(gR).Length);
            try
            {
                XmlSerializer xS = new XmlSerializer(typeof(ExportedItem));
                return (ExportedItem)xS.Deserialize(ms);
            }
            finally
            {
                if (ms != null)
                {
                    ms.Dispose();
                }
            }
        }
        #endregion

        #region [Compare]
        /// <summary>
        /// Compares a row's values by their ToString forms. It returns true only when both arrays
        /// have the same length and at least one position differs; a length mismatch or all-equal
        /// values give false.
        /// </summary>
        private bool CompareTable(object[] _tempItemArr, NECODALRoot fSameRec)
        {
            if (_tempItemArr.Length == fSameRec.GetItemArray().Length)
            {
                for (int ii = 0; ii < _tempItemArr.Length; ii++)
                {
                    if (_tempItemArr[ii].ToString() != fSameRec.GetItemArray()[ii].ToString())
                    {
                        return true;
                    }
                }
            }
            else
            {
                return false;
            }
            return false;
        }
        #endregion 

        #region [Encrypt and Decrypt]
        /// <summary>
        /// Builds the 8-byte DES key from the password's UTF-8 bytes, truncating or zero-padding
        /// them. For example, "abc" gives 3 bytes followed by five zero bytes, and a 10-character
        /// ASCII password keeps only its first 8 bytes.
        /// </summary>
        private static byte[] PasswordToKey(string passWord)
        {
            byte[] key = new byte[8];
            byte[] pwBytes = Encoding.UTF8.GetBytes(passWord);
            Array.Copy(pwBytes, key, Math.Min(pwBytes.Length, key.Length));
            return key;
        }

        /// <summary>
        /// Encrypts with DES using the algorithm's default CBC mode and PKCS7 padding, so the
        /// output is rounded up to the next multiple of 8 bytes. For example, 20 bytes become 24,
        /// and 16 bytes also become 24 because a full padding block is added.
        /// </summary>
        internal static byte[] Encrypt(byte[] clearData, string passWord)
        {
            byte[] IVKey = null;

            byte[] EncryptInitVector = new byte[8] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };

            // IVKey is passed as the key and EncryptInitVector as the IV. Decrypt must use the
            // same IV bytes and the same password for the round trip to work.
            IVKey = PasswordToKey(passWord);
            DESCryptoServiceProvider alg = new DESCryptoServiceProvider();

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(IVKey, EncryptInitVector), CryptoStreamMode.Write))
                {
                    cs.Write(clearData, 0, clearData.Length);
                    // FlushFinalBlock writes the padded last block; without it the final bytes
                    // would be missing from ms.
                    cs.FlushFinalBlock();

                    return ms.ToArray();
                }
            }
        }


        /// <summary>
        /// Mirrors Encrypt with the same key derivation and IV. If decryption throws, for example
        /// on a padding mismatch, the buffer is cleared and an empty array is returned instead of
        /// an exception. Import reads that empty result as no data.
        /// </summary>
        internal static byte[] Decrypt(byte[] encryptedData, string passWord)
        {
            byte[] IVKey = null;

            byte[] EncryptInitVector = new byte[8] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };

            IVKey = PasswordToKey(passWord);
            DESCryptoServiceProvider alg = new DESCryptoServiceProvider();

            using (MemoryStream ms = new MemoryStream())
            {
                try
                {
                    using (CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(IVKey, EncryptInitVector), CryptoStreamMode.Write))
                    {
                        cs.Write(encryptedData, 0, encryptedData.Length);
                        cs.FlushFinalBlock();
                    }
                }
                catch
                {
                    // sifre hatali ise bosalt
                    ms.SetLength(0);
                }

                return ms.ToArray();
            }
        }

        #endregion 
        #endregion

        #region [Export]

        /// <summary>
        /// Create a new ExportedItem object
        /// </summary>
        /// <param name="expID">IDOfExport</param>
        /// <param name="data">Data</param>
        /// <param name="vers">Serialization version</param>
        /// <returns></returns>
        internal ExportedItem CreateExportedItem(IDOfExport expID, byte[] data, string vers)
        {
            // Only values that RCCoreLib.Assigned accepts are copied; anything else keeps the
            // default of a new ExportedItem.
            ExportedItem expItem = new ExportedItem();

            if (RCCoreLib.Assigned(expID.FileName))
            {
                expItem.FileName = expID.FileName;
            }

            if (RCCoreLib.Assigned(expID.Description))
            {
                expItem.Description = expID.Description;
            }

            if (RCCoreLib.Assigned(data))
            {
                expItem.Data = data;
            }

            // PassReq is copied from EncryptWithPass. Export decides whether to encrypt from
            // Password, so these two settings have to agree for Import to decrypt correctly.
            if (RCCoreLib.Assigned(expID.EncryptWithPass))
            {
                expItem.PassReq = expID.EncryptWithPass;
            }

            if (RCCoreLib.Assigned(expID.UIObjectTypeName))
            {
                expItem.UIObjectName = expID.UIObjectTypeName;
            }

            if (RCCoreLib.Assigned(expID.DMTypeName))
            {
                expItem.DMTypeName = expID.DMTypeName;
            }

            if (RCCoreLib.Assigned(expID.PackageType))
            {
                expItem.PackageType = expID.PackageType;
            }

            if (RCCoreLib.Assigned(expID.ModuleID))
            {
                expItem.ModuleID = expID.ModuleID;
            }

            if (RCCoreLib.Assigned(expID.ProgramID))
            {
                expItem.ProgramID = expID.ProgramID;
            }

            if (RCCoreLib.Assigned(vers))
            {
                expItem.SrVersion = vers;
            }

            return expItem;
        }

        /// <summary>
        /// GZip-compresses a buffer. The 65535 passed to MemoryStream is only an initial capacity.
        /// </summary>
        internal byte[] Compress(byte[] Buffer)
        {
            using (MemoryStream ms = new MemoryStream(65535))
            {
                using (GZipStream gZip = new GZipStream(ms, CompressionMode.Compress))
                {
                    gZip.Write(Buffer, 0, Buffer.Length);
                    // Closing the GZipStream writes the gzip footer into ms, so it must happen
                    // before ToArray.
                    gZip.Close();
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Decompresses gzip data in 4096-byte reads until Read returns 0, collecting the output in
        /// ms.
        /// </summary>
        internal byte[] Decompress(byte[] File)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gZipOut = new GZipStream(new MemoryStream(File), CompressionMode.Decompress))
                {
                    Byte[] data = new Byte[4096];
                    while (true)
                    {
                        int size = gZipOut.Read(data, 0, data.Length);
                        if (size > 0)
                            ms.Write(data, 0, size);
                        else
                            break;
                    }

                    // An input that decompresses to zero bytes is treated as an error rather than
                    // returned as an empty array.
                    if (ms.Length == 0)
                        throw new Exception("Cannot read from GZipStream.");

                    gZipOut.Close();
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// DAL.IDOfExport e göre bilgileri exportlar.
        /// </summary>
        /// <param name="expID">The IDOfExport of export</param>
        public byte[] Export(IDOfExport expID)
        {
            byte[] encryptedData = null;

            // Filters and sort orders are applied only when the export request carries them;
            // otherwise GetAll runs without them.
            SQLFilter sFilter = (expID.Filters.Assigned()) ? expID.Filters : null;
            SQLColumnSort[] sOrder = (expID.Orders.Assigned()) ? expID.Orders : null;

            NECOBaseDAL result = null;
            // The persistence object is created from the DMTypeName string. If the instance is not
            // an INECOPersistReadOnly, the cast yields null, result stays null and null is what
            // gets serialized.
            using (INECOPersistReadOnly per = Dorlevel.Core.TypeCaching.CreateInstance(expID.DMTypeName) as INECOPersistReadOnly)
            {
                if (RCCoreLib.Assigned(per))
                {
                    if (RCCoreLib.Assigned(sFilter)) per.Filters = sFilter;
                    if (RCCoreLib.Assigned(sOrder)) per.IndexColumnsSort = sOrder;

                    result = per.GetAll();
                }
            }

            // SerializeWithVersionInfo returns both the bytes and a version tag; the tag is stored
            // in the envelope so Import can pick the matching formatter.
            Dorlevel.Core.Serialization.SerializationResult seriaRes = Dorlevel.Core.Serialization.RCSerialization.SerializeWithVersionInfo(null, result);

            ExportedItem expItem = null;

            // With a password the serialized rows are encrypted before being wrapped; without one
            // the plain serialized bytes go into Data.
            if (RCCoreLib.Assigned(expID.Password))
            {
                encryptedData = Encrypt(seriaRes.Data, expID.Password);
                expItem = CreateExportedItem(expID, encryptedData, seriaRes.Version);
            }
            else if (expID.Password.NotAssigned())
            {
                expItem = CreateExportedItem(expID, seriaRes.Data, seriaRes.Version);
            }

            return ExportedItemToFile(expItem);
        }
        #endregion

        #region [Import]

        /// <summary>
        /// Rebuilds an import request from a file made by Export. Missing metadata falls back to
        /// TEMELSET, zero IDs or empty strings. The supplied password is ignored unless the file's
        /// PassReq flag is set.
        /// </summary>
        public IDOfImport Import(byte[] file, string password)
        {
            byte[] decryptedData;
            ExportedItem expItem = FileToExportedItem(file);

            IDOfImport idOfImp = new IDOfImport();

            if (RCCoreLib.Assigned(expItem.PackageType))
            {
                idOfImp.PackageType = expItem.PackageType;
            }
            else
            {
                idOfImp.PackageType = PackageType.TEMELSET;
            }

            if (RCCoreLib.Assigned(expItem.ModuleID))
            {
                idOfImp.ModuleID = expItem.ModuleID;
            }
            else
            {
                idOfImp.ModuleID = 0;
            }

            if (RCCoreLib.Assigned(expItem.ProgramID))
            {
                idOfImp.ProgramID = expItem.ProgramID;
            }
            else
            {
                idOfImp.ProgramID = 0;
            }

            if (RCCoreLib.Assigned(expItem.UIObjectName))
            {
                idOfImp.UIObjectTypeName = expItem.UIObjectName;
            }
            else
            {
                idOfImp.UIObjectTypeName = string.Empty;
            }

            // The caller's password is taken over only for files marked as encrypted, so a plain
            // file never goes through Decrypt.
            if (expItem.PassReq)
            {
                idOfImp.Password = password;
                idOfImp.EncryptWithPass = expItem.PassReq;
            }

            NECODALRoot dal = null;

            if (RCCoreLib.Assigned(idOfImp.Password))
            {
                // A wrong password usually makes Decrypt return an empty array, which leaves dal
                // null rather than throwing.
                decryptedData = Decrypt(expItem.Data, idOfImp.Password);
                if (decryptedData.Length != 0)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        ms.Write(decryptedData, 0, decryptedData.Length);
                        ms.Seek(0, System.IO.SeekOrigin.Begin);

                        // The decrypted bytes are copied into a stream and rewound to position 0
                        // so the formatter reads from the start.
                        dal = (NECODALRoot)Dorlevel.Core.Serialization.SerializationFactory.GetNewFormmatter(expItem.SrVersion).Deserialize(ms);
                    }
                }
                else if (decryptedData.Length == 0)
                {
                    dal = null;
                }
            }
            else if (RCCoreLib.NotAssigned(idOfImp.Password) && !expItem.PassReq)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(expItem.Data, 0, expItem.Data.Length);
                    ms.Seek(0, System.IO.SeekOrigin.Begin);

                    dal = (NECODALRoot)Dorlevel.Core.Serialization.SerializationFactory.GetNewFormmatter(expItem.SrVersion).Deserialize(ms);
                }
            }

            // Dal is set only when rows were recovered, so callers can detect a failed decryption
            // or a missing password by checking it.
            if (RCCoreLib.Assigned(dal))
            {
                idOfImp.Dal = dal;
            }

            if (RCCoreLib.Assigned(expItem.DMTypeName))
            {
                idOfImp.DMTypeName = expItem.DMTypeName;
            }
            else
            {
                idOfImp.DMTypeName = string.Empty;
            }

            return idOfImp;
        }

        /// <summary>
        /// Writes imported rows: each row of newDAL is looked up with SelectOne. Rows with no match
        /// are marked Added, and matched rows get the new values and are queued for update. It
        /// returns the success or failure message, or an empty string when newDAL has no rows.
        /// DMTypeName has to resolve to an INECOPersistReadOnly, because per is used without a null
        /// check.
        /// </summary>
        public string InsertOrUpdate(LogonDetail logonDetail, string DMTypeName, NECODALRoot newDAL)
        {
            string mssg = string.Empty;
            using (INECOPersistReadOnly per = Dorlevel.Core.TypeCaching.CreateInstance(DMTypeName) as INECOPersistReadOnly)
            {
                if (!newDAL.IsEmpty)
                {
                    List<NECODALRoot> oldDAL = new List<NECODALRoot>();
                    newDAL.MoveFirst();
                    while (!newDAL.EOF)
                    {
                        NECODALRoot selectedDAL = per.SelectOne(newDAL) as NECODALRoot;
                        if (selectedDAL.IsEmpty)
                        {
                            newDAL.CurrentRow.SetAdded();
                        }
                        else
                        {
                            oldDAL.Add(selectedDAL);
                            // Only columns that also exist on the stored row and are not read-only
                            // on the incoming data are copied over the existing values.
                            foreach (System.Data.DataColumn dColumn in newDAL.Columns)
                            {
                                if (RCCoreLib.Assigned(selectedDAL.GetInternalDataTable().Columns[dColumn.ColumnName]) && !dColumn.ReadOnly)
                                {
                                    selectedDAL[dColumn.ColumnName] = newDAL[dColumn];
                                }
                            }
                        }
                        newDAL.MoveNext();
                    }
                    using (Database.ConditionalTransactionScope scope = new Database.ConditionalTransactionScope(true))
                    {
                        // The earlier loop left newDAL at EOF, so it is moved back to the first
                        // row before being handed to InsertOne.
                        newDAL.MoveFirst();
                        if (per is Dorlevel.Database.DAL.INECOPersistDML)
                        {
                            try
                            {
                                (per as Dorlevel.Database.DAL.INECOPersistDML).InsertOne(newDAL);
                                (per as Dorlevel.Database.DAL.INECOPersistDML).UpdateMultiple(oldDAL.ToArray());
                                // Complete is reached only after both the insert and the update
                                // succeed. Any exception skips it and is turned into the failure
                                // message instead of being rethrown.
                                scope.Complete();

                                mssg = LanguageContext.GetResource(RES_SUCCESS);
                            }
                            catch
                            {
                                mssg = LanguageContext.GetResource(RES_FAILED);
                            }
                        }
                        else
                        {
                            // A persistence type without DML support cannot write, so the failed
                            // message is returned without touching the database.
                            mssg = LanguageContext.GetResource(RES_FAILED);
                        }
                    }
                }
            }

            return mssg;
        }

        #endregion
    }
}
