/*
 * Holds one record's values in memory as a plain data object. Each property reads and writes its
 * own private field directly, with no validation, trimming, conversion or change notification, so
 * properties can be set in any order and none affects another. Dates, reported values and the
 * label expiry count are kept as strings, so whatever text is assigned comes back unchanged and
 * any parsing or arithmetic falls to the caller. Instances share no state, and each new object
 * starts with every field at its default.
 */
namespace RaldaRen
{
    /// <summary>
    /// With no access modifier this top-level class is internal, so only code in the same assembly
    /// can create or use it.
    /// </summary>
    class DbBoomVar
    {
        /// <summary>
        /// Only this key and boomLabSig are ints; they default to 0. Every string field defaults
        /// to null until set, so callers reading an unset value get null, not an empty string.
        /// </summary>
        int boomPriKeyCust;
        /// <summary>
        /// The fields from here through boomLabSig back the mixed-case properties below, one field
        /// per property, and nothing else in the class reads them.
        /// </summary>
        string boomLotNumber;
        string boomCustomerProductCode;
        /// <summary>
        /// The four reported-value fields are separate slots; setting ReportedValue02 leaves
        /// ReportedValue, 03 and 04 untouched rather than shifting or copying them.
        /// </summary>
        string boomReportedValue;
        string boomReportedValue02;
        string boomReportedValue03;
        string boomReportedValue04;
        /// <summary>
        /// The three date fields are plain text, so a value that is not a date at all is stored
        /// without complaint.
        /// </summary>
        string boomPreparationDate;
        string boomExpirationDate;
        string boomRevisionDate;
        string boomComment;
        int boomLabSig;

        /// <summary>
        /// The upper-case fields from here to boomLabelExpDays each back the property of the same
        /// name without the boom prefix.
        /// </summary>
        string boomLMKNUM;
        string boomNAME;
        string boomMATRIX;
        string boomUNNUM;
        string boomHEALTH;
        string boomFIRE;
        string boomREACTIVE;
        string boomCONTACT;
        string boomWARNING;
        string boomEXPIRES;
        string boomTARGET;
        string boomFACTOR;
        string boomHISPEC;
        string boomNISTL;
        string boomNISTC;
        string boomCUSTPROC;
        string boomCUSTPRC2;
        string boomNIST;
        string boomDIAMOND;
        string boomPICTURE;
        string boomNFPA1;
        string boomNFPA2;
        string boomNFPA3;
        string boomNFPA4;
        string boomMSDS_NO;
        string boomRCRA_NO;
        /// <summary>
        /// Stored as text, so any numeric use needs a parse first, and int.Parse on the null
        /// default throws ArgumentNullException.
        /// </summary>
        string boomLabelExpDays;



        /// <summary>
        /// The empty constructor sets nothing, so a new object has every string null and both ints
        /// 0 until the setters fill it.
        /// </summary>
        public DbBoomVar() { }

        /// <summary>
        /// Since 0 is also the default, reading 0 here cannot tell an unset key from one explicitly
        /// set to 0.
        /// </summary>
        public int PriKeyCust
        {
            get
            {
                return boomPriKeyCust;
            }
            set
            {
                boomPriKeyCust = value;
            }
        }

        /// <summary>
        /// Setters store whatever they are given, including null or an empty string; assigning null
        /// returns the property to its unset state.
        /// </summary>
        public string LotNumber
        {
            get
            {
                return boomLotNumber;
            }
            set
            {
                boomLotNumber = value;
            }
        }

        public string CustomerProductCode
        {
            get
            {
                return boomCustomerProductCode;
            }
            set
            {
                boomCustomerProductCode = value;
            }
        }

        /// <summary>
        /// The value is kept as text, so 12.50 comes back with its trailing zero, while parsing it
        /// as a number would give 12.5.
        /// </summary>
        public string ReportedValue
        {
            get
            {
                return boomReportedValue;
            }
            set
            {
                boomReportedValue = value;
            }
        }

        public string ReportedValue02
        {
            get
            {
                return boomReportedValue02;
            }
            set
            {
                boomReportedValue02 = value;
            }
        }

        public string ReportedValue03
        {
            get
            {
                return boomReportedValue03;
            }
            set
            {
                boomReportedValue03 = value;
            }
        }

        public string ReportedValue04
        {
            get
            {
                return boomReportedValue04;
            }
            set
            {
                boomReportedValue04 = value;
            }
        }

        /// <summary>
        /// The getter returns the stored text as-is, so any ordering or comparison made on this
        /// value is a string comparison, not one of dates.
        /// </summary>
        public string PreparationDate
        {
            get
            {
                return boomPreparationDate;
            }
            set
            {
                boomPreparationDate = value;
            }
        }

        public string ExpirationDate
        {
            get
            {
                return boomExpirationDate;
            }
            set
            {
                boomExpirationDate = value;
            }
        }

        public string RevisionDate
        {
            get
            {
                return boomRevisionDate;
            }
            set
            {
                boomRevisionDate = value;
            }
        }

        /// <summary>
        /// Comment has no length limit beyond what a .NET string allows; long or multi-line text is
        /// kept intact.
        /// </summary>
        public string Comment
        {
            get
            {
                return boomComment;
            }
            set
            {
                boomComment = value;
            }
        }

        /// <summary>
        /// LabSig is an int with no bounds, so negative or large values are kept as given.
        /// </summary>
        public int LabSig
        {
            get
            {
                return boomLabSig;
            }
            set
            {
                boomLabSig = value;
            }
        }

        /// <summary>
        /// Like every upper-case property below, an unset LMKNUM returns null, so LMKNUM.Length on
        /// a fresh object throws NullReferenceException.
        /// </summary>
        public string LMKNUM
        {
            get
            {
                return boomLMKNUM;
            }

            set
            {
                boomLMKNUM = value;
            }
        }

        public string NAME
        {
            get
            {
                return boomNAME;
            }

            set
            {
                boomNAME = value;
            }
        }

        public string MATRIX
        {
            get
            {
                return boomMATRIX;
            }

            set
            {
                boomMATRIX = value;
            }
        }

        public string UNNUM
        {
            get
            {
                return boomUNNUM;
            }

            set
            {
                boomUNNUM = value;
            }
        }

        public string HEALTH
        {
            get
            {
                return boomHEALTH;
            }

            set
            {
                boomHEALTH = value;
            }
        }

        public string FIRE
        {
            get
            {
                return boomFIRE;
            }

            set
            {
                boomFIRE = value;
            }
        }

        public string REACTIVE
        {
            get
            {
                return boomREACTIVE;
            }

            set
            {
                boomREACTIVE = value;
            }
        }

        public string CONTACT
        {
            get
            {
                return boomCONTACT;
            }

            set
            {
                boomCONTACT = value;
            }
        }

        public string WARNING
        {
            get
            {
                return boomWARNING;
            }

            set
            {
                boomWARNING = value;
            }
        }

        public string EXPIRES
        {
            get
            {
                return boomEXPIRES;
            }

            set
            {
                boomEXPIRES = value;
            }
        }

        public string TARGET
        {
            get
            {
                return boomTARGET;
            }

            set
            {
                boomTARGET = value;
            }
        }

        public string FACTOR
        {
            get
            {
                return boomFACTOR;
            }

            set
            {
                boomFACTOR = value;
            }
        }

        public string HISPEC
        {
            get
            {
                return boomHISPEC;
            }

            set
            {
                boomHISPEC = value;
            }
        }

        /// <summary>
        /// NISTL, NISTC and NIST are three independent strings with no shared storage.
        /// </summary>
        public string NISTL
        {
            get
            {
                return boomNISTL;
            }

            set
            {
                boomNISTL = value;
            }
        }

        public string NISTC
        {
            get
            {
                return boomNISTC;
            }

            set
            {
                boomNISTC = value;
            }
        }

        /// <summary>
        /// CUSTPROC and CUSTPRC2 are separate fields; a value set in one is not mirrored to the
        /// other.
        /// </summary>
        public string CUSTPROC
        {
            get
            {
                return boomCUSTPROC;
            }

            set
            {
                boomCUSTPROC = value;
            }
        }

        public string CUSTPRC2
        {
            get
            {
                return boomCUSTPRC2;
            }

            set
            {
                boomCUSTPRC2 = value;
            }
        }

        public string NIST
        {
            get
            {
                return boomNIST;
            }

            set
            {
                boomNIST = value;
            }
        }

        public string DIAMOND
        {
            get
            {
                return boomDIAMOND;
            }

            set
            {
                boomDIAMOND = value;
            }
        }

        public string PICTURE
        {
            get
            {
                return boomPICTURE;
            }

            set
            {
                boomPICTURE = value;
            }
        }

        /// <summary>
        /// NFPA1 through NFPA4 are four unrelated strings; nothing checks that they are set
        /// together or hold consistent values.
        /// </summary>
        public string NFPA1
        {
            get
            {
                return boomNFPA1;
            }

            set
            {
                boomNFPA1 = value;
            }
        }

        public string NFPA2
        {
            get
            {
                return boomNFPA2;
            }

            set
            {
                boomNFPA2 = value;
            }
        }

        public string NFPA3
        {
            get
            {
                return boomNFPA3;
            }

            set
            {
                boomNFPA3 = value;
            }
        }

        public string NFPA4
        {
            get
            {
                return boomNFPA4;
            }

            set
            {
                boomNFPA4 = value;
            }
        }

        public string MSDS_NO
        {
            get
            {
                return boomMSDS_NO;
            }

            set
            {
                boomMSDS_NO = value;
            }
        }

        public string RCRA_NO
        {
            get
            {
                return boomRCRA_NO;
            }

            set
            {
                boomRCRA_NO = value;
            }
        }

        public string LabelExpDays
        {
            get
            {
                return boomLabelExpDays;
            }
            set
            {
                boomLabelExpDays = value;
            }
        }

        /// <summary>
        /// DisplayText is an auto-property whose hidden backing field is not among the boom fields
        /// above; it is not computed from the other properties, so it stays null until assigned
        /// even when NAME or LotNumber are set.
        /// </summary>
        public string DisplayText { get; set; }
    }
}
