using System.Reflection;

namespace Zenrilin
{
    /// <summary>
    /// Čísla sloupců importovaného souboru pro jednotlivá pole záznamu (CatalogImportForm).
    /// Sloupce se počítají od 1, protože import řádek čte jako ";" + řádek; 0 je prázdné pole,
    /// tedy pole, ke kterému uživatel žádný sloupec nepřiřadil.
    /// </summary>
    public class ColumnMap
    {
        public int AltImageColumn;
        public int AlternateImageColumn;
        public int AlternatePicture;
        public int Artist;
        public int Author;
        public int Binding;
        public int CatalogNumber;
        public int Certificate;
        public int CirculationPrimaryColumn;
        public int Color;
        public int ColorColumn;
        public int Column01;
        public int Column02;
        public int Column03;
        public int Column04;
        public int Column05;
        public int Column06;
        public int Column07;
        public int Column08;
        public int Column09;
        public int Column1;
        public int Column10;
        public int Column11;
        public int Column12;
        public int Column13;
        public int Column14;
        public int Column15;
        public int Column16;
        public int Column17;
        public int Column18;
        public int Column19;
        public int Column2;
        public int Column20;
        public int Column21;
        public int Column22;
        public int Column23;
        public int Column24;
        public int Column25;
        public int Column26;
        public int Column27;
        public int Column28;
        public int Column29;
        public int Column3;
        public int Column30;
        public int Column31;
        public int Column32;
        public int Column33;
        public int Column34;
        public int Column35;
        public int Column36;
        public int Column37;
        public int Column4;
        public int Column5;
        public int Column6;
        public int Column7;
        public int Column8;
        public int Column9;
        public int Comment;
        public int Common1;
        public int Common2;
        public int Common3;
        public int Common4;
        public int Common5;
        public int Common6;
        public int Common7;
        public int Common8;
        public int CommonField1;
        public int CommonField2;
        public int CommonField3;
        public int CommonField4;
        public int CommonField5;
        public int CommonField6;
        public int CommonField7;
        public int Condition;
        public int Currency;
        public int Date;
        public int DateColumn;
        public int Description;
        public int DescriptionColumn;
        public int DetailNoteColumn;
        public int Dimensions;
        public int Edition;
        public int Field01;
        public int Field02;
        public int Field03;
        public int Field04;
        public int Field05;
        public int Field06;
        public int Field07;
        public int Field08;
        public int Field09;
        public int Field10;
        public int Field11;
        public int Field12;
        public int Field13;
        public int Field14;
        public int Field15;
        public int Field16;
        public int Field17;
        public int Field18;
        public int Field19;
        public int Field20;
        public int Field21;
        public int Field22;
        public int Field23;
        public int Field24;
        public int Field25;
        public int Field26;
        public int Field27;
        public int Field28;
        public int Field29;
        public int Field30;
        public int Field31;
        public int Field32;
        public int Field33;
        public int FigurineDimensions;
        public int FigurineMaterial;
        public int Finish;
        public int Firearm1;
        public int Firearm10;
        public int Firearm11;
        public int Firearm12;
        public int Firearm13;
        public int Firearm14;
        public int Firearm15;
        public int Firearm16;
        public int Firearm17;
        public int Firearm18;
        public int Firearm2;
        public int Firearm3;
        public int Firearm4;
        public int Firearm5;
        public int Firearm6;
        public int Firearm7;
        public int Firearm8;
        public int Firearm9;
        public int FirstDate;
        public int Flag1;
        public int Flag2;
        public int Flag3;
        public int Flag4;
        public int FlagColumn;
        public int Height;
        public int History;
        public int Image;
        public int ImageAltColumn;
        public int ImageColorColumn;
        public int ImageColumn;
        public int ImageFile;
        public int ImageName;
        public int ImagePath;
        public int Isbn;
        public int IssueDate;
        public int ItemType;
        public int Language;
        public int Location;
        public int LongTextColumn;
        public int Marked;
        public int MarkerB;
        public int MarkerC;
        public int Marking;
        public int Material;
        public int Model;
        public int NoImageColumn;
        public int Note;
        public int NoteColumn;
        public int NotesColumn;
        public int ObverseColumn;
        public int Origin;
        public int Packaging;
        public int Pages;
        public int PerformersColumn;
        public int Picture;
        public int PostcardDate;
        public int PostcardField1;
        public int PostcardField10;
        public int PostcardField11;
        public int PostcardField12;
        public int PostcardField2;
        public int PostcardField3;
        public int PostcardField4;
        public int PostcardField5;
        public int PostcardField6;
        public int PostcardField7;
        public int PostcardField8;
        public int PostcardField9;
        public int PostcardFlag1;
        public int PostcardFlag2;
        public int PostcardFlag3;
        public int PostcardFlag4;
        public int Price;
        public int PrimaryColumn;
        public int PublicationYear;
        public int Publisher;
        public int PurchaseDate;
        public int Quantity;
        public int Rarity;
        public int ReminderAltColumn;
        public int ReminderColumn;
        public int RepairColumn;
        public int ReverseColumn;
        public int SecondDate;
        public int Seller;
        public int SerialNumber;
        public int StatueType;
        public int Subtitle;
        public int Theme;
        public int Title;
        public int Toy1;
        public int Toy10;
        public int Toy11;
        public int Toy12;
        public int Toy13;
        public int Toy14;
        public int Toy15;
        public int Toy16;
        public int Toy17;
        public int Toy18;
        public int Toy2;
        public int Toy3;
        public int Toy4;
        public int Toy5;
        public int Toy6;
        public int Toy7;
        public int Toy8;
        public int Toy9;
        public int TrainField1;
        public int TrainField10;
        public int TrainField11;
        public int TrainField12;
        public int TrainField13;
        public int TrainField14;
        public int TrainField15;
        public int TrainField2;
        public int TrainField3;
        public int TrainField4;
        public int TrainField5;
        public int TrainField6;
        public int TrainField7;
        public int TrainField8;
        public int TrainField9;
        public int TrainFlag1;
        public int TrainFlag2;
        public int TrainFlag3;
        public int TrainFlag4;
        public int Usage;
        public int Value;
        public int Value1Column;
        public int Value2Column;
        public int Value3Column;
        public int Value4Column;
        public int Value5Column;
        public int Value6Column;
        public int Weight;
        public int Width;
        public int dfgerzfgkjsdhfjkdh;
        public int dfgrhskjhdfgfsfsd;
        public int dfgrjkwefjkhjkf;
        public int dfgrsjkdfshdgfjsd;
        public int dfgruifukwhehfkfhrf;
        public int dfgrzfjskfhsdfgd;
        public int dfgsdjfjhfgwezgjs;
        public int dfguzejkfhjkhf;
        public int dfguzfskdfhjfkd;
        public int dfgzfkhfjkrhf;
        public int dfherfgjksdhfjkd;
        public int dfheruidkfsdhfhsdjkf;
        public int dfhfhdsjkfherfjkfd;
        public int dfhgrfjkdfjhdgfs;
        public int dfhkjerhgeksdhhsdfg;
        public int dfhkrfghfjkdherf;
        public int dfhrfgjhjkdfhgjdfg;
        public int dfhskjhgjksdhkjfgre;
        public int dfjkhdfsdfeww;
        public int dfjkherufhsdkjfhsdjf;
        public int dgferuefkwehjkfrhf;
        public int dgffwkjhfwjkhekjfh;
        public int dgfgfjhdgfsdfewe;
        public int dgfjkhwejkfhwejkwe;
        public int dgfrezfjdshjksdhf;
        public int dgfrfjhgjhdgf;
        public int dgfuzerfjsgdfghd;
        public int dgfuzjsdfghsdfgs;
        public int dgfuzrfjskdfhsdgf;
        public int dgfuzrskdjfksdhfks;
        public int dgfwegfjfgdkfhhgfsd;
        public int dghferfjgwjgjhegfew;
        public int dghfrfjfjkerhfk;
        public int dghfuzrfksdfhkh;
        public int dghfuzrskdfjkhjkf;
        public int dghfzwkejhfkhfre;
        public int dgjfwfjkhjfwejkfe;
        public int dgsfrfjsdhfdffs;
        public int dgsfuzefgjfhsgdfg;
        public int dgsfzsdgfsdhfsd;
        public int dhferfgdjkhfjkdhfs;
        public int dhferufkdhfsdf;
        public int dhferuksdfhsdjfd;
        public int dhfgefjsdfshdgfd;
        public int dhfgerfhksdfjhdjkf;
        public int dhfgrfgksdhhjdfsd;
        public int dhfgrzfskdjhdfdsff;
        public int dhfguzrfskdfjkhdkf;
        public int dhfjkhrgksjdfhjksdhf;
        public int dhfrguikhfjdkhg;
        public int dhgferjfgkwjhfkhewfk;
        public int dhgsfufskdfhgdfsd;
        public int dhkfjshfjksdfgsf;
        public int dhsfjkdhjkferkhfsjkdhf;
        public int dhsjkfhjkhsdjkghdfgd;
        public int djfgeruifkwejhfjkhf;
        public int djfhguirfhskdhfjhd;
        public int djkhsfjhfjkhsfew;
        public int djksfhjkhfsdfherjksfdf;
        public int dkhsfgfskdfjsdf;
        public int dsfgegfjgsfgsjd;
        public int dsfgerzfgksdhfjksdf;
        public int dsfhgruhskdjhfjsd;
        public int dsfjdhfkefgfgewe;
        public int dsfjkdfjksdhf;
        public int dsgferjfgwjkehwkjeh;
        public int dsgfrfskjdhfjkdfe;
        public int dsgfuzerjfsgdgfjsdg;
        public int dsgfuzgsjgdfsdhhfg;
        public int dsgfuzrfsjkdfhdg;
        public int dsghfurfskhdfjsd;
        public int fdjkherfkjhfjsdf;
        public int fgerfkhfjkwhfj;
        public int fgrfskdfjdkhfsd;
        public int fgrkshdfjdkfsd;
        public int fgrzeuhksdjffkjewe;
        public int fhgrskdhfjdgfgkg;
        public int gdfgsjdgfjhdfs;
        public int gdsfrgfwjkgfhgrf;
        public int gfejrkhfjhwrjkfwe;
        public int gfrsjdfhsdfgsdhf;
        public int ghrferfkhjkfhjkf;
        public int gjfuzfgjsdfsdfd;
        public int gsdcfegzfjgdfsghdjf;
        public int gsdjffjsdgfdfsddfdf;
        public int hdffkdhfjkdhfsf;
        public int hfdgruigksdjhkhdf;
        public int hfgrdfgksdfhjsdf;
        public int hsdgfuzwefjsfhsdgh;
        public int jgdfzsjdfhsdgfs;
        public int jhgfezrgjsdgfhdfs;
        public int jhgfjrgjwefekfhwejkf;
        public int jsdfgrzfgjsgdfsd;
        public int kjdfhsjkdfhjksdfeg;
        public int rzejksdgdjhsdgfsd;
        public int sdfgerzfkjsdhsdf;
        public int sdfgrejgfsdhfgd;
        public int sdfgrzfgsjkdhfjkhf;
        public int sdfgurzskdjfhjkdfhksd;
        public int sdgfeufwefgrjhfge;
        public int sdgfuzrgsjkdfhsd;
        public int sdhcfjkrhgehjkjfgf;
        public int sdhfgrzfkdhfjksdhfjkd;
        public int sdhgfuzsjkdgfshdgf;
        public int sdjkfhreuhkfjdhjfhd;
        public int sfjkdhfgrkfghdjfsd;
        public int sgdfsjkdfjksdfdf;
        public int sgjdefgfgjhsdgsdf;

        /// <summary>
        /// Pole Mincovna typů, které importuje ExportByMode: každý sloupec, který ho dostane, dá
        /// v řádku vlastní záznam (CatalogImportForm.comboIndices), ne číslo sloupce v ColumnMap.
        /// </summary>
        internal const string MintColumns = "MintColumns";

        /// <summary>
        /// Pole, která čte import každého typu, v pořadí typů, jak je rozlišuje CatalogImportForm.OnOkClick.
        /// </summary>
        internal static readonly string[][] TypeFields =
        {
            new string[] { "dhgsfufskdfhgdfsd", "dhkfjshfjksdfgsf", "rzejksdgdjhsdgfsd", "dgfgfjhdgfsdfewe", "dgfuzjsdfghsdfgs", "jgdfzsjdfhsdgfs", "sdgfuzrgsjkdfhsd", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dhfgefjsdfshdgfd", MintColumns, "dgfrfjhgjhdgf", "gjfuzfgjsdfsdfd", "hdffkdhfjkdhfsf", "dhfjkhrgksjdfhjksdhf", "gdfgsjdgfjhdfs", "dfhgrfjkdfjhdgfs", "dsfgerzfgksdhfjksdf", "dgsfzsdgfsdhfsd", "jhgfezrgjsdgfhdfs", "gsdjffjsdgfdfsddfdf", "gsdcfegzfjgdfsghdjf", "dhferfgdjkhfjkdhfs", "sgdfsjkdfjksdfdf", "dhsfjkdhjkferkhfsjkdhf", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dhfgrfgksdhhjdfsd", "sgjdefgfgjhsdgsdf", "sdfgerzfkjsdhsdf", "hfgrdfgksdfhjsdf" },
            new string[] { "dhgsfufskdfhgdfsd", "dhsjkfhjkhsdjkghdfgd", "dgfuzjsdfghsdfgs", "jgdfzsjdfhsdgfs", "sdgfuzrgsjkdfhsd", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dhfgefjsdfshdgfd", MintColumns, "dgfrfjhgjhdgf", "gjfuzfgjsdfsdfd", "hdffkdhfjkdhfsf", "dhfjkhrgksjdfhjksdhf", "gdfgsjdgfjhdfs", "dfhgrfjkdfjhdgfs", "dsfgerzfgksdhfjksdf", "dgsfzsdgfsdhfsd", "jhgfezrgjsdgfhdfs", "gsdjffjsdgfdfsddfdf", "gsdcfegzfjgdfsghdjf", "dhferfgdjkhfjkdhfs", "sgdfsjkdfjksdfdf", "dhsfjkdhjkferkhfsjkdhf", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dhfgrfgksdhhjdfsd", "sgjdefgfgjhsdgsdf", "sdfgerzfkjsdhsdf", "hfgrdfgksdfhjsdf" },
            new string[] { "dhgsfufskdfhgdfsd", "dhkfjshfjksdfgsf", "rzejksdgdjhsdgfsd", "dgfgfjhdgfsdfewe", "dgfuzjsdfghsdfgs", "jgdfzsjdfhsdgfs", "sdgfuzrgsjkdfhsd", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dhfgefjsdfshdgfd", MintColumns, "dgfrfjhgjhdgf", "gjfuzfgjsdfsdfd", "hdffkdhfjkdhfsf", "dhfjkhrgksjdfhjksdhf", "gdfgsjdgfjhdfs", "dfhgrfjkdfjhdgfs", "dsfgerzfgksdhfjksdf", "dgsfzsdgfsdhfsd", "jhgfezrgjsdgfhdfs", "gsdjffjsdgfdfsddfdf", "gsdcfegzfjgdfsghdjf", "dhferfgdjkhfjkdhfs", "sgdfsjkdfjksdfdf", "dhsfjkdhjkferkhfsjkdhf", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dhfgrfgksdhhjdfsd", "sgjdefgfgjhsdgsdf", "sdfgerzfkjsdhsdf", "hfgrdfgksdfhjsdf" },
            new string[] { "DateColumn", "PrimaryColumn", "Value1Column", "Value2Column", "Value3Column", "Value4Column", "Value5Column", "Value6Column", "ImageColumn", "NoImageColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "LongTextColumn", "Column16", "Column17", "NoteColumn" },
            new string[] { "DateColumn", "CirculationPrimaryColumn", "ImageColumn", "NoImageColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column13", "Column14", "Column15", "LongTextColumn", "Column16", "Column17", "NoteColumn", "ObverseColumn", "ReverseColumn", "DetailNoteColumn" },
            new string[] { "dhgsfufskdfhgdfsd", "sdhfgrzfkdhfjksdhfjkd", "dhferuksdfhsdjfd", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dgfrfjhgjhdgf", "dfjkhdfsdfeww", "gjfuzfgjsdfsdfd", "hdffkdhfjkdhfsf", "dhfjkhrgksjdfhjksdhf", "dfgerzfgkjsdhfjkdh", "gdfgsjdgfjhdfs", "dfhgrfjkdfjhdgfs", "dhfgefjsdfshdgfd", "dsfgerzfgksdhfjksdf", "dgsfzsdgfsdhfsd", "dfhkjerhgeksdhhsdfg", "dhferufkdhfsdf", "dhfrguikhfjdkhg", "sgdfsjkdfjksdfdf", "dhsfjkdhjkferkhfsjkdhf", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dhfgrfgksdhhjdfsd", "sgjdefgfgjhsdgsdf", "jgdfzsjdfhsdgfs", "dgfuzjsdfghsdfgs", "sdgfuzrgsjkdfhsd", "hfgrdfgksdfhjsdf" },
            new string[] { "dhgsfufskdfhgdfsd", "dhferuksdfhsdjfd", "djkhsfjhfjkhsfew", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dgfrfjhgjhdgf", "dfjkhdfsdfeww", "gjfuzfgjsdfsdfd", "hdffkdhfjkdhfsf", "dhfjkhrgksjdfhjksdhf", "dfgerzfgkjsdhfjkdh", "gdfgsjdgfjhdfs", "dfhgrfjkdfjhdgfs", "dhfgefjsdfshdgfd", "dsfgerzfgksdhfjksdf", "dgsfzsdgfsdhfsd", "dfhkjerhgeksdhhsdfg", "dhferufkdhfsdf", "dhfrguikhfjdkhg", "sgdfsjkdfjksdfdf", "dhsfjkdhjkferkhfsjkdhf", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dhfgrfgksdhhjdfsd", "sgjdefgfgjhsdgsdf", "jgdfzsjdfhsdgfs", "dgfuzjsdfghsdfgs", "sdgfuzrgsjkdfhsd", "hfgrdfgksdfhjsdf" },
            new string[] { "dhgsfufskdfhgdfsd", "sdhfgrzfkdhfjksdhfjkd", "sdhcfjkrhgehjkjfgf", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dgfrfjhgjhdgf", "dfjkhdfsdfeww", "gjfuzfgjsdfsdfd", "hdffkdhfjkdhfsf", "dhfjkhrgksjdfhjksdhf", "dfgerzfgkjsdhfjkdh", "gdfgsjdgfjhdfs", "dfhgrfjkdfjhdgfs", "dhfgefjsdfshdgfd", "dsfgerzfgksdhfjksdf", "dgsfzsdgfsdhfsd", "dfhkjerhgeksdhhsdfg", "dhferufkdhfsdf", "dhfrguikhfjdkhg", "sgdfsjkdfjksdfdf", "dhsfjkdhjkferkhfsjkdhf", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dhfgrfgksdhhjdfsd", "sgjdefgfgjhsdgsdf", "jgdfzsjdfhsdgfs", "dgfuzjsdfghsdfgs", "sdgfuzrgsjkdfhsd", "hfgrdfgksdfhjsdf" },
            new string[] { "FirstDate", "ImagePath", "ImageName", "Column2", "Column22", "Column23", "Column24", "Column25", "Column7", "Column8", "Column26", "Column27", "Column12", "Column28", "Column29", "Column30", "Column15", "Column16", "Column17", "Column18", "Column31", "Column32", "Column33", "Description", "Column20", "Column21", "Note" },
            new string[] { "FirstDate", "ImagePath", "ImageName", "Column2", "Column22", "Column23", "Column24", "Column25", "Column7", "Column8", "Column26", "Column27", "Column12", "Column28", "Column29", "Column30", "Column15", "Column16", "Column17", "Column18", "Column31", "Column32", "Column33", "Description", "Column20", "Column21", "Note" },
            new string[] { "FirstDate", "ImagePath", "ImageName", "Column2", "Column22", "Column23", "Column24", "Column25", "Column7", "Column8", "Column26", "Column27", "Column12", "Column28", "Column29", "Column30", "Column15", "Column16", "Column17", "Column18", "Column31", "Column32", "Column33", "Description", "Column20", "Column21", "Note" },
            new string[] { "dhgsfufskdfhgdfsd", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dfhkrfghfjkdherf", "dfherfgjksdhfjkd", "dgfrezfjdshjksdhf", "dhfgrzfskdjhdfdsff", "fdjkherfkjhfjsdf", "sdjkfhreuhkfjdhjfhd", "dfhrfgjhjkdfhgjdfg", "gdfgsjdgfjhdfs", "dfhgrfjkdfjhdgfs", "dfhfhdsjkfherfjkfd", "dfjkherufhsdkjfhsdjf", "sfjkdhfgrkfghdjfsd", "dgsfzsdgfsdhfsd", "dsfjkdfjksdhf", "dgfjkhwejkfhwejkwe", "gdsfrgfwjkgfhgrf", "djfgeruifkwejhfjkhf", "dgffwkjhfwjkhekjfh", "sgdfsjkdfjksdfdf", "dhsfjkdhjkferkhfsjkdhf", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dhgferjfgkwjhfkhewfk", "jhgfjrgjwefekfhwejkf", "dghferfjgwjgjhegfew", "jgdfzsjdfhsdgfs", "dgfuzjsdfghsdfgs", "sdgfuzrgsjkdfhsd", "hfgrdfgksdfhjsdf" },
            new string[] { "FirstDate", "SecondDate", "ImagePath", "ImageName", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column9", "Column11", "Column12", "Column13", "Column14", "Column17", "Column18", "Description", "Column20", "Column21", "Note" },
            new string[] { "dhgsfufskdfhgdfsd", "ghrferfkhjkfhjkf", "fgerfkhfjkwhfj", "dfgzfkhfjkrhf", "dfgrjkwefjkhjkf", "dfhkrfghfjkdherf", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dgferuefkwehjkfrhf", "dfgerzfgkjsdhfjkdh", "dfjkhdfsdfeww", "djksfhjkhfsdfherjksfdf", "fdjkherfkjhfjsdf", "dhfjkhrgksjdfhjksdhf", "dghfzwkejhfkhfre", "kjdfhsjkdfhjksdfeg", "dfhgrfjkdfjhdgfs", "dsfjdhfkefgfgewe", "dsfhgruhskdjhfjsd", "dsgferjfgwjkehwkjeh", "dgsfzsdgfsdhfsd", "dsgfrfskjdhfjkdfe", "dhfrguikhfjdkhg", "dfgsdjfjhfgwezgjs", "dfgrhskjhdfgfsfsd", "sdfgrzfgsjkdhfjkhf", "sgdfsjkdfjksdfdf", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dgjfwfjkhjfwejkfe", "jgdfzsjdfhsdgfs", "dgfuzjsdfghsdfgs", "sdgfuzrgsjkdfhsd", "hfgrdfgksdfhjsdf" },
            new string[] { "dhgsfufskdfhgdfsd", "dfguzejkfhjkhf", "gfejrkhfjhwrjkfwe", "dfgruifukwhehfkfhrf", "sdgfeufwefgrjhfge", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dgferuefkwehjkfrhf", "dfgerzfgkjsdhfjkdh", "dfjkhdfsdfeww", "djksfhjkhfsdfherjksfdf", "fdjkherfkjhfjsdf", "dhfjkhrgksjdfhjksdhf", "dghfzwkejhfkhfre", "kjdfhsjkdfhjksdfeg", "dfhgrfjkdfjhdgfs", "dsfjdhfkefgfgewe", "dsfhgruhskdjhfjsd", "dsgferjfgwjkehwkjeh", "dgsfzsdgfsdhfsd", "dsgfrfskjdhfjkdfe", "dhfrguikhfjdkhg", "dfgsdjfjhfgwezgjs", "dfgrhskjhdfgfsfsd", "sdfgrzfgsjkdhfjkhf", "sgdfsjkdfjksdfdf", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dgjfwfjkhjfwejkfe", "jgdfzsjdfhsdgfs", "dgfuzjsdfghsdfgs", "sdgfuzrgsjkdfhsd", "hfgrdfgksdfhjsdf" },
            new string[] { "PurchaseDate", "Dimensions", "Material", "ImageName", "ImagePath", "Title", "Subtitle", "CatalogNumber", "Model", "Artist", "Theme", "Weight", "Width", "Finish", "Marking", "SerialNumber", "Quantity", "Price", "Rarity", "Origin", "Seller", "Description", "Value", "Currency", "Note" },
            new string[] { "PurchaseDate", "Dimensions", "Material", "ImageName", "ImagePath", "Title", "Subtitle", "CatalogNumber", "Model", "Artist", "Theme", "Weight", "Width", "Finish", "Marking", "SerialNumber", "Quantity", "Price", "Rarity", "Origin", "Seller", "Description", "Value", "Currency", "Note" },
            new string[] { "PurchaseDate", "FigurineDimensions", "FigurineMaterial", "ImageName", "ImagePath", "Title", "Subtitle", "CatalogNumber", "Model", "Artist", "Theme", "Weight", "Width", "Finish", "Marking", "SerialNumber", "Quantity", "Price", "Rarity", "Origin", "Seller", "Description", "Value", "Currency", "Note" },
            new string[] { "PurchaseDate", "ImageName", "ImagePath", "Title", "Author", "CatalogNumber", "Publisher", "PublicationYear", "Edition", "Dimensions", "Language", "Pages", "Binding", "Condition", "Quantity", "Price", "Isbn", "Location", "Origin", "Seller", "Description", "Value", "Currency", "Note" },
            new string[] { "Date", "Image", "ImageName", "Toy1", "Toy2", "Toy3", "Toy4", "Toy5", "Toy6", "Toy7", "Toy8", "Toy9", "Common1", "Toy10", "Toy11", "Toy12", "Toy13", "Toy14", "Common2", "Toy15", "Toy16", "Common3", "Common4", "Common5", "Common6", "Toy17", "Toy18", "Description", "Common7", "Common8", "Note", "History" },
            new string[] { "Date", "Image", "ImageName", "Firearm1", "Firearm2", "Firearm3", "Firearm4", "Firearm5", "Firearm6", "Firearm7", "Firearm8", "Firearm9", "Common1", "Firearm10", "Firearm11", "Firearm12", "Firearm13", "Firearm14", "Common2", "Firearm15", "Firearm16", "Common3", "Firearm17", "Common4", "Firearm18", "Common5", "Common6", "Description", "Common7", "Common8", "Note", "Usage" },
            new string[] { "DateColumn", "ImageColorColumn", "ColorColumn", "Column20", "Column24", "Column25", "Column3", "Column26", "Column27", "Column28", "Column13", "Column29", "Column10", "Column30", "Column31", "Column32", "RepairColumn", "Column33", "Column9", "Column34", "Column35", "Column15", "Column16", "Column17", "Column18", "Column19", "DescriptionColumn", "Column22", "Column23", "NoteColumn" },
            new string[] { "DateColumn", "RepairColumn", "ReminderColumn", "ImageColorColumn", "ColorColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "Column18", "Column19", "Column20", "Column21", "DescriptionColumn", "Column22", "Column23", "NoteColumn" },
            new string[] { "DateColumn", "ReminderAltColumn", "ImageColorColumn", "ColorColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "Column18", "Column19", "Column20", "Column21", "DescriptionColumn", "Column22", "Column23", "NoteColumn" },
            new string[] { "dhgsfufskdfhgdfsd", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dgferuefkwehjkfrhf", "dfgerzfgkjsdhfjkdh", "dfjkhdfsdfeww", "gjfuzfgjsdfsdfd", "fdjkherfkjhfjsdf", "dhfjkhrgksjdfhjksdhf", "dgfuzrskdjfksdhfks", "dkhsfgfskdfjsdf", "hfdgruigksdjhkhdf", "dfhgrfjkdfjhdgfs", "fgerfkhfjkwhfj", "dfgzfkhfjkrhf", "dsfhgruhskdjhfjsd", "dgsfzsdgfsdhfsd", "fgrfskdfjdkhfsd", "fgrzeuhksdjffkjewe", "dhfguzrfskdfjkhdkf", "dhfrguikhfjdkhg", "dghfuzrfksdfhkh", "dghfuzrskdfjkhjkf", "dfgsdjfjhfgwezgjs", "dfgrhskjhdfgfsfsd", "sdfgrzfgsjkdhfjkhf", "sgdfsjkdfjksdfdf", "fhgrskdhfjdgfgkg", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dgjfwfjkhjfwejkfe", "jgdfzsjdfhsdgfs", "dgfuzjsdfghsdfgs", "sdgfuzrgsjkdfhsd", "hfgrdfgksdfhjsdf" },
            new string[] { "dhgsfufskdfhgdfsd", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dgferuefkwehjkfrhf", "dfgerzfgkjsdhfjkdh", "dfjkhdfsdfeww", "dsgferjfgwjkehwkjeh", "fdjkherfkjhfjsdf", "dhfjkhrgksjdfhjksdhf", "dgfuzrskdjfksdhfks", "djfhguirfhskdhfjhd", "hfdgruigksdjhkhdf", "dfhgrfjkdfjhdgfs", "fgerfkhfjkwhfj", "dfgzfkhfjkrhf", "dsfhgruhskdjhfjsd", "dgsfzsdgfsdhfsd", "fgrfskdfjdkhfsd", "fgrzeuhksdjffkjewe", "dhfguzrfskdfjkhdkf", "dhfrguikhfjdkhg", "dfguzfskdfhjfkd", "dfgsdjfjhfgwezgjs", "sgdfsjkdfjksdfdf", "fhgrskdhfjdgfgkg", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dgjfwfjkhjfwejkfe", "jgdfzsjdfhsdgfs", "dgfuzjsdfghsdfgs", "sdgfuzrgsjkdfhsd", "hfgrdfgksdfhjsdf" },
            new string[] { "dhgsfufskdfhgdfsd", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dgferuefkwehjkfrhf", "dfgerzfgkjsdhfjkdh", "dfjkhdfsdfeww", "dsgferjfgwjkehwkjeh", "fdjkherfkjhfjsdf", "dhfjkhrgksjdfhjksdhf", "dgfuzrskdjfksdhfks", "djfhguirfhskdhfjhd", "hfdgruigksdjhkhdf", "dfhgrfjkdfjhdgfs", "fgerfkhfjkwhfj", "dfgzfkhfjkrhf", "dsfhgruhskdjhfjsd", "dgsfzsdgfsdhfsd", "fgrfskdfjdkhfsd", "fgrzeuhksdjffkjewe", "dhfguzrfskdfjkhdkf", "dhfrguikhfjdkhg", "dfguzfskdfhjfkd", "dfgsdjfjhfgwezgjs", "sgdfsjkdfjksdfdf", "fhgrskdhfjdgfgkg", "fgrkshdfjdkfsd", "dhfgerfhksdfjhdjkf", "dgjfwfjkhjfwejkfe", "jgdfzsjdfhsdgfs", "dgfuzjsdfghsdfgs", "sdgfuzrgsjkdfhsd", "hfgrdfgksdfhjsdf" },
            new string[] { "IssueDate", "Picture", "AlternatePicture", "Column28", "Column5", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "Column29", "Column30", "Column18", "Column19", "Column20", "Column7", "Column8", "Column21", "Column22", "Column23", "Column24", "Column25", "Description", "Column26", "Column27", "Note" },
            new string[] { "IssueDate", "Column4", "Column5", "Column6", "Column7", "Column8", "Picture", "AlternatePicture", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "Column18", "Column19", "Column20", "Column21", "Column22", "Column23", "Column24", "Column25", "Description", "Column26", "Column27", "Note" },
            new string[] { "IssueDate", "Column1", "Column2", "Column3", "Column4", "Picture", "AlternatePicture", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "Column18", "Column19", "Column20", "Column21", "Column22", "Column23", "Column24", "Column25", "Description", "Column26", "Column27", "Note" },
            new string[] { "PurchaseDate", "ImageFile", "ImageName", "Field21", "Field22", "Field02", "Field04", "Field05", "Field23", "Field24", "Field25", "Field26", "Field27", "Field28", "Field29", "Field30", "Field31", "Field32", "Field15", "Field33", "Field17", "Field18", "Field01", "Comment", "Field19", "Field20", "Note", "Description" },
            new string[] { "PurchaseDate", "IssueDate", "Flag1", "Flag2", "Flag3", "Flag4", "ImageFile", "ImageName", "Field01", "Field02", "Field03", "Field04", "Field05", "Field06", "Field07", "Field08", "Field09", "Field10", "Field11", "Field12", "Field13", "Field14", "Field15", "Field16", "Field17", "Field18", "Comment", "Field19", "Field20", "Note" },
            new string[] { "PurchaseDate", "IssueDate", "Flag1", "Flag2", "Flag3", "Flag4", "ImageFile", "ImageName", "Field01", "Field02", "Field03", "Field04", "Field05", "Field06", "Field07", "Field08", "Field09", "Field10", "Field11", "Field12", "Field13", "Field14", "Field15", "Field16", "Field17", "Field18", "Comment", "Field19", "Field20", "Note" },
            new string[] { "Date", "PostcardDate", "PostcardFlag1", "PostcardFlag2", "PostcardFlag3", "PostcardFlag4", "Image", "ImageFile", "Title", "PostcardField1", "PostcardField2", "CommonField1", "CommonField2", "PostcardField3", "PostcardField4", "PostcardField5", "PostcardField6", "PostcardField7", "PostcardField8", "PostcardField9", "PostcardField10", "PostcardField11", "CommonField3", "PostcardField12", "CommonField4", "CommonField5", "Description", "CommonField6", "CommonField7", "Note" },
            new string[] { "Date", "PostcardDate", "PostcardFlag1", "PostcardFlag2", "PostcardFlag3", "PostcardFlag4", "Image", "ImageFile", "Title", "PostcardField1", "PostcardField2", "CommonField1", "CommonField2", "PostcardField3", "PostcardField4", "PostcardField5", "PostcardField6", "PostcardField7", "PostcardField8", "PostcardField9", "PostcardField10", "PostcardField11", "CommonField3", "PostcardField12", "CommonField4", "CommonField5", "Description", "CommonField6", "CommonField7", "Note" },
            new string[] { "Date", "TrainFlag1", "TrainFlag2", "TrainFlag3", "TrainFlag4", "Image", "ImageFile", "Title", "CommonField1", "TrainField1", "CommonField2", "TrainField2", "TrainField3", "TrainField4", "TrainField5", "TrainField6", "TrainField7", "TrainField8", "TrainField9", "TrainField10", "TrainField11", "TrainField12", "CommonField3", "TrainField13", "TrainField14", "CommonField4", "CommonField5", "TrainField15", "Description", "CommonField6", "CommonField7", "Note" },
            new string[] { "DateColumn", "FlagColumn", "ImageColumn", "ImageAltColumn", "Column26", "Column27", "Column03", "Column28", "Column29", "Column30", "Column31", "Column32", "Column33", "Column09", "Column34", "Column35", "Column36", "Column14", "Column37", "Column21", "Column22", "Column16", "Column17", "Column18", "Column19", "Column20", "DescriptionColumn", "Column24", "Column25", "NoteColumn" },
            new string[] { "DateColumn", "ImageColumn", "ImageAltColumn", "Column01", "Column02", "Column03", "Column04", "Column05", "Column06", "Column07", "Column08", "Column09", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "Column18", "Column19", "Column20", "Column21", "Column22", "Column23", "DescriptionColumn", "Column24", "Column25", "NoteColumn" },
            new string[] { "Date", "Marked", "ImageFile", "ImageName", "Column1", "Column2", "Column5", "Column6", "Column7", "Column14", "Column13", "Column15", "Column16", "Column18", "Column19", "Description", "Column22", "Column23", "Note" },
            new string[] { "Date", "Marked", "MarkerB", "MarkerC", "ImageFile", "ImageName", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column15", "Column16", "Column17", "Column18", "Column19", "Column20", "Column21", "Description", "Column22", "Column23", "Note" },
            new string[] { "Date", "Marked", "MarkerB", "ImageFile", "ImageName", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column15", "Column16", "Column17", "Column18", "Column19", "Column20", "Column21", "Description", "Column22", "Column23", "Note" },
            new string[] { "DateColumn", "ImageColumn", "AltImageColumn", "Column1", "Column2", "Column3", "Column4", "Column21", "Column6", "Column22", "Column23", "Column7", "Column8", "Column24", "Column9", "Column10", "Column11", "Column12", "Column19", "Column20", "Column13", "Column14", "Column15", "Column16", "Column17", "Column18", "DescriptionColumn", "NoteColumn" },
            new string[] { "DateColumn", "ImageColumn", "AltImageColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "Column18", "Column19", "DescriptionColumn", "NoteColumn" },
            new string[] { "dhgsfufskdfhgdfsd", "dgfrfjhgjhdgf", "dhfgefjsdfshdgfd", "sdhgfuzsjkdgfshdgf", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "gjfuzfgjsdfsdfd", "hdffkdhfjkdhfsf", "dhfjkhrgksjdfhjksdhf", "gdfgsjdgfjhdfs", "dfhgrfjkdfjhdgfs", "dsfgegfjgsfgsjd", "dsfgerzfgksdhfjksdf", "dgsfuzefgjfhsgdfg", "hsdgfuzwefjsfhsdgh", "dgfwegfjfgdkfhhgfsd", "dhsjkfhjkhsdjkghdfgd", "gfrsjdfhsdfgsdhf", "sgdfsjkdfjksdfdf", "dhsfjkdhjkferkhfsjkdhf", "dhfgrfgksdhhjdfsd", "sdfgerzfkjsdhsdf", "jgdfzsjdfhsdgfs", "hfgrdfgksdfhjsdf" },
            new string[] { "dhgsfufskdfhgdfsd", "dghfzwkejhfkhfre", "dfheruidkfsdhfhsdjkf", "dfhkjerhgeksdhhsdfg", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "gjfuzfgjsdfsdfd", "hdffkdhfjkdhfsf", "dhfjkhrgksjdfhjksdhf", "gdfgsjdgfjhdfs", "dfhgrfjkdfjhdgfs", "dsfgegfjgsfgsjd", "dsfgerzfgksdhfjksdf", "dgsfuzefgjfhsgdfg", "hsdgfuzwefjsfhsdgh", "dgfwegfjfgdkfhhgfsd", "dhsjkfhjkhsdjkghdfgd", "gfrsjdfhsdfgsdhf", "sgdfsjkdfjksdfdf", "dhsfjkdhjkferkhfsjkdhf", "dhfgrfgksdhhjdfsd", "sdfgerzfkjsdhsdf", "jgdfzsjdfhsdgfs", "hfgrdfgksdfhjsdf" },
            new string[] { "dhgsfufskdfhgdfsd", "dfgrzfjskfhsdfgd", "dsgfuzgsjgdfsdhhfg", "dghfrfjfjkerhfk", "dfhskjhgjksdhkjfgre", "dgferuefkwehjkfrhf", "dfjkhdfsdfeww", "dfgrsjkdfshdgfjsd", "dsgfuzrfsjkdfhdg", "dgfuzrfjskdfhsdgf", "gdfgsjdgfjhdfs", "dfhgrfjkdfjhdgfs", "dsghfurfskhdfjsd", "dsgfuzerjfsgdgfjsdg", "jsdfgrzfgjsgdfsd", "sdfgrejgfsdhfgd", "jgdfzsjdfhsdgfs", "hfgrdfgksdfhjsdf", "dgsfrfjsdhfdffs", "dgfuzerfjsgdfghd" },
            new string[] { "DateColumn", "ImageColumn", "AlternateImageColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "DescriptionColumn", "Column18", "Column19", "NotesColumn", "PerformersColumn" },
        };

        /// <summary>
        /// Popisky polí TypeFields ve stejném pořadí: text, kterým pole ukazuje karta záznamu
        /// daného typu, z textů t (tedy ve zvoleném jazyce).
        /// </summary>
        internal static string[][] TypeCaptions(LocalizedTexts t)
        {
            return new string[][]
            {
                new string[] { t.fjdghfhgkdshfhgd, t.dsgfuzfjksdfhdhf, t.dgfruzgsdgfjhfger, t.dghfuzfsjkdhjksdhf, t.dshgrusdklfjklsdjfs, t.dgfrifskdfjhsdkfjd, t.djfhgerufksdhfjde, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.sdhgfrzfsjkdgfhsdghf, t.sdhfgzsjdgfsdgjfsjdhfshd, t.hfgrzsjdgfhdgfsdsdf, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dsghfrzfsjkdhfjksdhfjksd, t.dsfhguikdhjkdfhgd, t.hsdfgrksdhjkdfds, t.dsghfrzkdhskjdhfs, t.sdfhgrzfksdhkjsdhf, t.dfgrzfsjkdfdfjksdfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dshgfrzsjdfgjhdgfsdsdf, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.dasfgerfikshdfjksdf, t.dshgrusdklfjklsdjfs, t.dgfrifskdfjhsdkfjd, t.djfhgerufksdhfjde, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.sdhgfrzfsjkdgfhsdghf, t.sdhfgzsjdgfsdgjfsjdhfshd, t.hfgrzsjdgfhdgfsdsdf, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dsghfrzfsjkdhfjksdhfjksd, t.dsfhguikdhjkdfhgd, t.hsdfgrksdhjkdfds, t.dsghfrzkdhskjdhfs, t.sdfhgrzfksdhkjsdhf, t.dfgrzfsjkdfdfjksdfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dshgfrzsjdfgjhdgfsdsdf, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.dsgfuzfjksdfhdhf, t.dgfruzgsdgfjhfger, t.dghfuzfsjkdhjksdhf, t.dshgrusdklfjklsdjfs, t.dgfrifskdfjhsdkfjd, t.djfhgerufksdhfjde, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.sdhgfrzfsjkdgfhsdghf, t.sdhfgzsjdgfsdgjfsjdhfshd, t.hfgrzsjdgfhdgfsdsdf, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dsghfrzfsjkdhfjksdhfjksd, t.dsfhguikdhjkdfhgd, t.hsdfgrksdhjkdfds, t.dsghfrzkdhskjdhfs, t.sdfhgrzfksdhkjsdhf, t.dfgrzfsjkdfdfjksdfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dshgfrzsjdfgjhdgfsdsdf, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.hgffkdjsdhfsjdh, t.asdfguzfshkdfjsd, t.dsfhjhfwhdjkfhsdj, t.dsgfuzfjsdfgddsdfd, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dshgfrzsjdfgjhdgfsdsdf, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.hfgrzsjdgfhdgfsdsdf, t.grfjdgfsdhgfshdg, t.dhsgsfuzrfsjkdhfjkdh, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.sdgfuzfjsdfhdgfds, t.dsgfzurfsdjkfjkd, t.fgsjgdfgdfsdhgsdhg, t.ksdhfkdhfksdhfkjsdhf, t.sdhfgzsjdgfsdgjfsjdhfshd, t.dsgfrtgfsjdgfsdjdghds, t.dsfgruiskdjfhjdfsdzd, t.dshgfuzfjsdgfdsh, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.rfhksdfhdfjksddgdg, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.hfgrzsjdgfhdgfsdsdf, t.grfjdgfsdhgfshdg, t.dhsgsfuzrfsjkdhfjkdh, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.sdgfuzfjsdfhdgfds, t.dsgfzurfsdjkfjkd, t.fgsjgdfgdfsdhgsdhg, t.ksdhfkdhfksdhfkjsdhf, t.sdhfgzsjdgfsdgjfsjdhfshd, t.dsgfrtgfsjdgfsdjdghds, t.dshgfuzfjsdgfdsh, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf, t.rfgzgsdhsgfhsgdhsfd, t.dgfzurfsdjkfshkfjshdg, t.fgzfsjdfsjkhfjksdgd },
                new string[] { t.fjdghfhgkdshfhgd, t.ghfuzrfskdgfgrjhfg, t.fguzrfhksdgfrgfgser, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.hfgrzsjdgfhdgfsdsdf, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dfewrfjsdgfhdgfdghf, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.sdhgfrzfsjkdgfhsdghf, t.dsghfrzfsjkdhfjksdhfjksd, t.dsfhguikdhjkdfhgd, t.hjcfgerzfgsjdfhsdgfhsd, t.hdfgsdfgshdgfjhsdgf, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.fguzrfhksdgfrgfgser, t.dgfrufgsdfdghfjhfge, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.hfgrzsjdgfhdgfsdsdf, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dfewrfjsdgfhdgfdghf, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.sdhgfrzfsjkdgfhsdghf, t.dsghfrzfsjkdhfjksdhfjksd, t.dsfhguikdhjkdfhgd, t.hjcfgerzfgsjdfhsdgfhsd, t.hdfgsdfgshdgfjhsdgf, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.ghfuzrfskdgfgrjhfg, t.dsgjfuzrfdghfjrgf, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.hfgrzsjdgfhdgfsdsdf, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dfewrfjsdgfhdgfdghf, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.sdhgfrzfsjkdgfhsdghf, t.dsghfrzfsjkdhfjksdhfjksd, t.dsfhguikdhjkdfhgd, t.hjcfgerzfgsjdfhsdgfhsd, t.hdfgsdfgshdgfjhsdgf, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dasfgerfikshdfjksdf, t.sdfgreufikshdjsdkfh, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dsjfgkshdfksdjfhsdjkfd, t.dsghfrzfsjkdhfjksdhfjksd, t.dsfhguikdhjkdfhgd, t.hjcfgerzfgsjdfhsdgfhsd, t.dsfgrfjksdfhjdksfdfsg, t.dfgrzfsjkdfdfjksdfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dshgfrzsjdfgjhdgfsdsdf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dasfgerfikshdfjksdf, t.sdfgreufikshdjsdkfh, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dsjfgkshdfksdjfhsdjkfd, t.dsghfrzfsjkdhfjksdhfjksd, t.dsfhguikdhjkdfhgd, t.hjcfgerzfgsjdfhsdgfhsd, t.dsfgrfjksdfhjdksfdfsg, t.dfgrzfsjkdfdfjksdfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dshgfrzsjdfgjhdgfsdsdf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dasfgerfikshdfjksdf, t.sdfgreufikshdjsdkfh, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dsjfgkshdfksdjfhsdjkfd, t.dsghfrzfsjkdhfjksdhfjksd, t.dsfhguikdhjkdfhgd, t.hjcfgerzfgsjdfhsdgfhsd, t.dsfgrfjksdfhjdksfdfsg, t.dfgrzfsjkdfdfjksdfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dshgfrzsjdfgjhdgfsdsdf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.hfkhjksdhfjdfewe, t.fshgrzfsjkdjksdhf, t.dshfgrzfhksdsdjkf, t.gfefjkdhfjkhskfgd, t.dhfgerifhsdfjkdhfw, t.sdjhfkjhrjkhlksjfk, t.dshfriuhksdhfjksdhf, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.fjdghfhgkdshfhgd, t.hfegirukhsdjkhdfew, t.sdfgrgjsdhgfhsghd, t.dsfhguikdhjkdfhgd, t.hdsfgrghkdhjdhfr, t.dsgfuzfsdshghfs, t.dhfgrziksdhfjhf, t.dsgfrzjfksdjkfhsdjf, t.dsfghfrfkdjhfjkdf, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dkjsfhkdjfhjksdhfjksd, t.dsgfuzrfkjsdfkjhdfd, t.hfgrzjksadfksdfhd, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.dcfgrzskjdhfjdhfsjf, t.dfsguzrfksdfhdjksfhd, t.sdhfguzrfsjkdfdk, t.fgzrfsjkdhhsdkjsfdd, t.dasfgerfikshdfjksdf, t.dhsfguzrfkjfhdgfsdhdsd, t.dhfgerifhsdfjkdhfw, t.dhsgfuzerfjskdgfhdsf, t.dsgfuzsjdfgdhfgsjd, t.dsjfhgrkshsdjkfhs, t.fgerzfjksdhfjksdfhsdf, t.sdhgfrzfksjdfjsdhsfjkd, t.dsfhguikdhjkdfhgd, t.sdfgrzfsjdfhgdsdfds, t.dshfgrzfsjkdhfsjkdhfjksd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.dsgfweuifhksdfjhfsjkd, t.dsfgrzskdjfdfhddfds, t.dshfguzrfsjdfjhdfsjk, t.sdfguzsjkdfhdkfjshd, t.hfkhjksdhfjdfewe, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dfgusjdfhjksdhfjksd, t.dfewrfjsdgfhdgfdghf, t.dhsfguzrfkjfhdgfsdhdsd, t.sdhgfzfskjdhfkjdsfd, t.dhfgerifhsdfjkdhfw, t.dghfrifukhsdfhsdkjfhs, t.asdfguzfshkdfjsd, t.hfkrjsfhdhfgsdjkfhdjfs, t.fdhgfhdskfrgkhsdfd, t.sdfkdhfdhfkshdfsdfs, t.dsfgrskdjhfdhkfshdj, t.dsgfuzsjdfgdhfgsjd, t.dsfhguikdhjkdfhgd, t.ashgfuzfukasfjhfsjkd, t.dsfhjhfwhdjkfhsdj, t.dsfgrufksdfjdsfdhds, t.dsgfruifkhsdjfshkdj, t.dsgfukshdjfsdhfsjd, t.dsfgruiskdjfhjdfsdzd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.dsgfzrsfkdfdhfjksd, t.dgfrfsjdfsdsghfsfdgsd, t.sdgfuzrfsjkdfhdjsfhsdg, t.dfsguzrsdjkfgdhghfsgdd, t.dsgfuzrfsjdgfhgsdgsh, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dfgusjdfhjksdhfjksd, t.dfewrfjsdgfhdgfdghf, t.dhsfguzrfkjfhdgfsdhdsd, t.sdhgfzfskjdhfkjdsfd, t.dhfgerifhsdfjkdhfw, t.dghfrifukhsdfhsdkjfhs, t.asdfguzfshkdfjsd, t.hfkrjsfhdhfgsdjkfhdjfs, t.fdhgfhdskfrgkhsdfd, t.sdfkdhfdhfkshdfsdfs, t.dsfgrskdjhfdhkfshdj, t.dsgfuzsjdfgdhfgsjd, t.dsfhguikdhjkdfhgd, t.ashgfuzfukasfjhfsjkd, t.dsfhjhfwhdjkfhsdj, t.dsfgrufksdfjdsfdhds, t.dsgfruifkhsdjfshkdj, t.dsgfukshdjfsdhfsjd, t.dsfgruiskdjfhjdfsdzd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.dsjfhgrkshsdjkfhs, t.dshferkhfsdfjksdf, t.dgfuzrfskjdhfjdkd, t.sdgfuzsjdfjhsdfjksd, t.dfgusjdfhjksdhfjksd, t.dshfgrzfsjkdjksdhfjks, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dfguzrfsjkdfhjksdhfsjkd, t.dghfrifukhsdfhsdkjfhs, t.fdhgfhdskfrgkhsdfd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.sdfgrgjsdhgfhsghd, t.dsfhguikdhjkdfhgd, t.fhkjgfsjgfjhdgfjew, t.fdhdjkhkjdfgrkje, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.dsjfhgrkshsdjkfhs, t.dshferkhfsdfjksdf, t.dgfuzrfskjdhfjdkd, t.sdgfuzsjdfjhsdfjksd, t.dfgusjdfhjksdhfjksd, t.dshfgrzfsjkdjksdhfjks, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dfguzrfsjkdfhjksdhfsjkd, t.dghfrifukhsdfhsdkjfhs, t.fdhgfhdskfrgkhsdfd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.sdfgrgjsdhgfhsghd, t.dsfhguikdhjkdfhgd, t.fhkjgfsjgfjhdgfjew, t.fdhdjkhkjdfgrkje, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdhgfruzfksdfhsdjdsf, t.gsfuzsdfjkdfjsdhfsdj, t.dgfuzrfskjdhfjdkd, t.sdgfuzsjdfjhsdfjksd, t.dfgusjdfhjksdhfjksd, t.dshfgrzfsjkdjksdhfjks, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dfguzrfsjkdfhjksdhfsjkd, t.dghfrifukhsdfhsdkjfhs, t.fdhgfhdskfrgkhsdfd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.sdfgrgjsdhgfhsghd, t.dsfhguikdhjkdfhgd, t.fhkjgfsjgfjhdgfjew, t.fdhdjkhkjdfgrkje, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.dgfuzrfskjdhfjdkd, t.sdgfuzsjdfjhsdfjksd, t.dfgusjdfhjksdhfjksd, t.asdfguzfshkdfjsd, t.dhsfguzrfkjfhdgfsdhdsd, t.dhsgfuzerfjskdgfhdsf, t.dshfgrhksdfjkhdjf, t.dgfrzfskhdfdhfjkhf, t.dsjfhgrkshsdjkfhs, t.dhfgerzfjsdgfshdgjd, t.fgrzsjdgfhsdgshfsdsf, t.dksjfhdkfhsdjksfkdfsd, t.dhsgfzjksdfgsdhfsdhfsdhf, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dhgsfuzrfsjdgfjhsdgh, t.dhgferzfasjkgfsdhgfs, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dsgfuzrfgsjkdgfhdgfssd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.asdhgfriskdfhdjsdf, t.sahdgfrzufskdjfhd, t.dsfhguifksdfgjdfhjg, t.sdhfgsufksdhfsdjshkfds, t.dfguzrfsjkdfhjksdhfsjkd, t.dsgffjksddjfjdsdgh, t.hfgerhkfsdhdjfdfs, t.fdhgfhdskfrgkhsdfd, t.fjgedghufhksdhdfjg, t.dgfrfiuksdfjdfkshd, t.dsfhkjsdfhsjdhfjksd, t.jhfgrzfgkhfjkdhfjksdfh, t.dsgfuzsjdfgdhfgsjd, t.fhkjgfsjgfjhdgfjew, t.sdhfgusdfhkdfhjkdhf, t.sdkjfhgerfskhdfjd, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dsghfzruifkshdjhfsdj, t.dsfgrfksdfhhdfsjk, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf, t.sdgjfuzrikfsdfhksdjf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dfgusjdfhjksdhfjksd, t.hfkhjksdhfjdfewe, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dfguzfkdfjsdfjksdfjh, t.dghfrifukhsdfhsdkjfhs, t.dshgffksdjfsdkfsd, t.dsjfgzurfksdhfjhsdjkf, t.sdhgfuzrfksdfhjksd, t.fdhgfhdskfrgkhsdfd, t.asdfguzfshkdfjsd, t.sfguzrdskhfjsdfhdj, t.dsgfruikhdhfkjsdfh, t.fghkhdfdjgdfkhgjdf, t.dsghfirukhsdjhfjkdh, t.fhkjgfsjgfjhdgfjew, t.dsgfzersfjkdshgfdghfsd, t.dsfhgierukhsdhfjsdh, t.dsfhjhfwhdjkfhsdj, t.sdhgfurifgkshdjfhjds, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf, t.djfgrufkshdjsfsdhsd },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.hsdgfrufksdhfjhsdjfk, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dfguzrfsjkdfhjksdhfsjkd, t.dghfrifukhsdfhsdkjfhs, t.sdfgrjkfhsdfjhdkfjhsd, t.dsgfuzsjdfgdhfgsjd, t.dshfgiusdhkfjsfhsd, t.fdhgfhdskfrgkhsdfd, t.dsghfrfushkdkfjskdf, t.hfkrjsfhdhfgsdjkfhdjfs, t.dfguzrfskjdfjkdfsdf, t.asdfguzfshkdfjsd, t.dsfhguikdhjkdfhgd, t.fhkjgfsjgfjhdgfjew, t.dsgfzersfjkdshgfdghfsd, t.dsfguirkhfsdfjsdf, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.asdfguzfshkdfjsd, t.gfrefjksgdhgfsdhdss, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dfgusjdfhjksdhfjksd, t.dsfhkjsdfhsjdhfjksd, t.dshgffhksdfjkdsfkd, t.dsfhsdfjfhsdjhfsdfdfe, t.dhfgerifhsdfjkdhfw, t.sgfkahsjdadkasdgs, t.fguzefjksdgfhsdgjfsgd, t.wefgzujgasdgfdgfjsgd, t.fhkjgfsjgfjhdgfjew, t.fdhgfhdskfrgkhsdfd, t.gfuzrfsjkdgsfsdser, t.dsgfuzrfjksdhfjkd, t.dsgfuzsjdfgdhfgsjd, t.dfguzerfkjsdghsdfsd, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dsgfuzrskjdfjsdhfsjkd, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdghfeukhdfhsdjkhfsd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dfgusjdfhjksdhfjksd, t.dsfhkjsdfhsjdhfjksd, t.dshgffhksdfjkdsfkd, t.dsfhsdfjfhsdjhfsdfdfe, t.dhfgerifhsdfjkdhfw, t.sgfkahsjdadkasdgs, t.fguzefjksdgfhsdgjfsgd, t.wefgzujgasdgfdgfjsgd, t.fhkjgfsjgfjhdgfjew, t.fdhgfhdskfrgkhsdfd, t.gfuzrfsjkdgsfsdser, t.dsgfuzrfjksdhfjkd, t.dsgfuzsjdfgdhfgsjd, t.dfguzerfkjsdghsdfsd, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dsgfuzrskjdfjsdhfsjkd, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dfgusjdfhjksdhfjksd, t.dfewrfjsdgfhdgfdghf, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dhfgerifhsdfjkdhfw, t.dghfrifukhsdfhsdkjfhs, t.dshfguzfskdhfjdhfsjkdh, t.dsgfzersfjkdshgfdghfsd, t.dshfguzrskdhfjksdfhs, t.fdhgfhdskfrgkhsdfd, t.dsfgrzskdjfdfhddfds, t.dshfguzrfsjdfjhdfsjk, t.dsfgrskdjhfdhkfshdj, t.dsfhguikdhjkdfhgd, t.jhsdgfuzskdjfhsdkjhf, t.hfgzersfkdhfjkfshd, t.dhfgriksdhfjksdsf, t.dsfhjhfwhdjkfhsdj, t.sdfjghiusdhkfjdhdjkf, t.dhgfrsjkdfhsdjhfjksd, t.dsfgrufksdfjdsfdhds, t.dsfgruiskdjfhjdfsdzd, t.dsgfruifkhsdjfshkdj, t.dsgfukshdjfsdhfsjd, t.dsgfuskdjhfjsdfsd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dfgusjdfhjksdhfjksd, t.dfewrfjsdgfhdgfdghf, t.dhsfguzrfkjfhdgfsdhdsd, t.dsgfuzsjdfgdhfgsjd, t.dhfgerifhsdfjkdhfw, t.dghfrifukhsdfhsdkjfhs, t.dshfguzfskdhfjdhfsjkdh, t.sdjfgruiksdfjdhfksjdf, t.dshfguzrskdhfjksdfhs, t.fdhgfhdskfrgkhsdfd, t.dsfgrzskdjfdfhddfds, t.dshfguzrfsjdfjhdfsjk, t.dsfgrskdjhfdhkfshdj, t.dsfhguikdhjkdfhgd, t.jhsdgfuzskdjfhsdkjhf, t.hfgzersfkdhfjkfshd, t.dhfgriksdhfjksdsf, t.dsfhjhfwhdjkfhsdj, t.dsfguzrtksdhgdfjghdjkf, t.dsfgrufksdfjdsfdhds, t.dsfgruiskdjfhjdfsdzd, t.dsgfuskdjhfjsdfsd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dfgusjdfhjksdhfjksd, t.dfewrfjsdgfhdgfdghf, t.dhsfguzrfkjfhdgfsdhdsd, t.dsgfuzsjdfgdhfgsjd, t.dhfgerifhsdfjkdhfw, t.dghfrifukhsdfhsdkjfhs, t.dshfguzfskdhfjdhfsjkdh, t.sdjfgruiksdfjdhfksjdf, t.dshfguzrskdhfjksdfhs, t.fdhgfhdskfrgkhsdfd, t.dsfgrzskdjfdfhddfds, t.dshfguzrfsjdfjhdfsjk, t.dsfgrskdjhfdhkfshdj, t.dsfhguikdhjkdfhgd, t.jhsdgfuzskdjfhsdkjhf, t.hfgzersfkdhfjkfshd, t.dhfgriksdhfjksdsf, t.dsfhjhfwhdjkfhsdj, t.dsfguzrtksdhgdfjghdjkf, t.dsfgrufksdfjdsfdhds, t.dsfgruiskdjfhjdfsdzd, t.dsgfuskdjhfjsdfsd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.hdfgsdfgshdgfjhsdgf, t.dfewrfjsdgfhdgfdghf, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dfguzrfsjkdfhjksdhfsjkd, t.dghfrifukhsdfhsdkjfhs, t.sdfgrjkfhsdfjhdkfjhsd, t.hfkrjsfhdhfgsdjkfhdjfs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dshfgersdghsdhf, t.dsjfgkshdfksdjfhsdjkfd, t.dsfgrzfjksdfjhdfksdsf, t.dsfhguikdhjkdfhgd, t.fhkjgfsjgfjhdgfjew, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dfewrfjsdgfhdgfdghf, t.sgdfrzfjsdfsdhgfsd, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dshfguzrfsjdfjhdfsjk, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dfguzrfsjkdfhjksdhfsjkd, t.dghfrifukhsdfhsdkjfhs, t.sdfgrjkfhsdfjhdkfjhsd, t.hfkrjsfhdhfgsdjkfhdjfs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dsfgrzfjksdfjhdfksdsf, t.dsfhguikdhjkdfhgd, t.fhkjgfsjgfjhdgfjew, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.dsgfjrfksdhfsdjkf, t.sdfgriksdfjdfhsdjfdf, t.sdgfuzrfsjkdgfsdhgfsdhf, t.sdgfuzrfsjkdgfsdhgfsdhf, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dshfguzrfsjdfjhdfsjk, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dfguzrfsjkdfhjksdhfsjkd, t.dghfrifukhsdfhsdkjfhs, t.sdfgrjkfhsdfjhdkfjhsd, t.hfkrjsfhdhfgsdjkfhdjfs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dsfgrzfjksdfjhdfksdsf, t.dsfhguikdhjkdfhgd, t.fhkjgfsjgfjhdgfjew, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dsgfuzrfgsjkdgfhdgfssd, t.dfgusjdfhjksdhfjksd, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dhfgerifhsdfjkdhfw, t.dghfrifukhsdfhsdkjfhs, t.dsgfuzsjdfgdhfgsjd, t.hfkrjsfhdhfgsdjkfhdjfs, t.dsgfuzfsdjkfgdhfgsd, t.fdhgfhdskfrgkhsdfd, t.fgzurskdhfjkhdfksd, t.hasdgfzfgjksdjkdfdfs, t.sdgfruiufkhsdfhsjf, t.dsfhjhfwhdjkfhsdj, t.djkfhrkhfgkjsdhfjksh, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf, t.sdgfuzrfsjkdgfsdhgfsdhf },
                new string[] { t.fjdghfhgkdshfhgd, t.jhfgzrfjksdhfsjdfksdh, t.dhfgrzfjksdhfjdsdhsd, t.dhfgerfgksjdfhjskdfsd, t.asdfgerfgjsgdgdsdfsds, t.sdfgrzfsjkdhfsdjskdhfs, t.dfsguzrfksdfhdjksfhd, t.sdhfguzrfsjkdfdk, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dhsfguzrfkjfhdgfsdhdsd, t.dshfgrzfsjkdjksdhfjks, t.dshgffhksdfjkdsfkd, t.dhfgerifhsdfjkdhfw, t.dhsgfuzerfjskdgfhdsf, t.dkshfrufhsdklflsdjf, t.dfgerzfksjdhfjsdkd, t.dsjfhgrkshsdjkfhs, t.fgerzfjksdhfjksdfhsdf, t.dsfgzksdjhsjdhfsjkdhf, t.sdhgfrzfksjdfjsdhsfjkd, t.dsfhguikdhjkdfhgd, t.sdfgrzfsjdfhgdsdfds, t.dsfgruiskdjfhjdfsdzd, t.dshfgrzfsjkdhfsjkdhfjksd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.jhfgzrfjksdhfsjdfksdh, t.dhfgrzfjksdhfjdsdhsd, t.dhfgerfgksjdfhjskdfsd, t.asdfgerfgjsgdgdsdfsds, t.sdfgrzfsjkdhfsdjskdhfs, t.dfsguzrfksdfhdjksfhd, t.sdhfguzrfsjkdfdk, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dhsfguzrfkjfhdgfsdhdsd, t.dshfgrzfsjkdjksdhfjks, t.dshgffhksdfjkdsfkd, t.dhfgerifhsdfjkdhfw, t.dhsgfuzerfjskdgfhdsf, t.dkshfrufhsdklflsdjf, t.dfgerzfksjdhfjsdkd, t.dsjfhgrkshsdjkfhs, t.fgerzfjksdhfjksdfhsdf, t.dsfgzksdjhsjdhfsjkdhf, t.sdhgfrzfksjdfjsdhsfjkd, t.dsfhguikdhjkdfhgd, t.sdfgrzfsjdfhgdsdfds, t.dsfgruiskdjfhjdfsdzd, t.dshfgrzfsjkdhfsjkdhfjksd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.jhfgzrfjksdhfsjdfksdh, t.dhfgrzfjksdhfjdsdhsd, t.dhfgerfgksjdfhjskdfsd, t.asdfgerfgjsgdgdsdfsds, t.sdfgrzfsjkdhfsdjskdhfs, t.dfsguzrfksdfhdjksfhd, t.sdhfguzrfsjkdfdk, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dhsfguzrfkjfhdgfsdhdsd, t.dshfgrzfsjkdjksdhfjks, t.dshgffhksdfjkdsfkd, t.dhfgerifhsdfjkdhfw, t.dhsgfuzerfjskdgfhdsf, t.dkshfrufhsdklflsdjf, t.dfgerzfksjdhfjsdkd, t.dsjfhgrkshsdjkfhs, t.fgerzfjksdhfjksdfhsdf, t.dsfgzksdjhsjdhfsjkdhf, t.sdhgfrzfksjdfjsdhsfjkd, t.dsfhguikdhjkdfhgd, t.sdfgrzfsjdfhgdsdfds, t.dsfgruiskdjfhjdfsdzd, t.dshfgrzfsjkdhfsjkdhfjksd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.jhfgzrfjksdhfsjdfksdh, t.dhfgrzfjksdhfjdsdhsd, t.dhfgerfgksjdfhjskdfsd, t.asdfgerfgjsgdgdsdfsds, t.sdfgrzfsjkdhfsdjskdhfs, t.dfsguzrfksdfhdjksfhd, t.sdhfguzrfsjkdfdk, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dhsfguzrfkjfhdgfsdhdsd, t.dshfgrzfsjkdjksdhfjks, t.dshgffhksdfjkdsfkd, t.dhfgerifhsdfjkdhfw, t.dhsgfuzerfjskdgfhdsf, t.dkshfrufhsdklflsdjf, t.dfgerzfksjdhfjsdkd, t.dsjfhgrkshsdjkfhs, t.fgerzfjksdhfjksdfhsdf, t.dsfgzksdjhsjdhfsjkdhf, t.sdhgfrzfksjdfjsdhsfjkd, t.dsfhguikdhjkdfhgd, t.sdfgrzfsjdfhgdsdfds, t.dsfgruiskdjfhjdfsdzd, t.dshfgrzfsjkdhfsjkdhfjksd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.dsfgzrksdfjsdksfh, t.sdhfgzrfjkasdhfjkd, t.sdfgrzfjksdfjksdsf, t.dshgfrufksdhjfsdh, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dshgffhksdfjkdsfkd, t.dsfhsdfjfhsdjhfsdfdfe, t.dhfgerifhsdfjkdhfw, t.dgfzursfkdjfhjfsds, t.fguzrfksjdhfjksdhfs, t.sdghfzrfksdjfsdkfsd, t.sahgffkasjhjkhdasda, t.fdhgfhdskfrgkhsdfd, t.sdhgfzrfksdfjsdkfhsd, t.dsgfuzsjdfgdhfgsjd, t.dsfhkjsdfhsjdhfjksd, t.sdgfuirfkshdfhdjk, t.dghfdjkshfjksdkfsdh, t.sdghfuzrfksjdhfjsd, t.dsfgruiskdjfhjdfsdzd, t.dsfhjhfwhdjkfhsdj, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.sdkfhsdjfhjksdhfjs, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.asdgfzfrgasjgsfdhgf, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.asdfguzfshkdfjsd, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dfguzrfsjkdfhjksdhfsjkd, t.dghfrifukhsdfhsdkjfhs, t.sdfgrjkfhsdfjhdkfjhsd, t.hfkrjsfhdhfgsdjkfhdjfs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dsgfuzsjdfgdhfgsjd, t.dsjfgkshdfksdjfhsdjkfd, t.dsfgrzfjksdfjhdfksdsf, t.dsfhguikdhjkdfhgd, t.fhkjgfsjgfjhdgfjew, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dhkfgtuirhwkferjge, t.dfgrzfkfjkerhf, t.dhsfguzrfkjfhdgfsdhdsd, t.hfegirukhsdjkhdfew, t.dhfgerifhsdfjkdhfw, t.dshfgersdghsdhf, t.gfreukfhjkhfwjkhef, t.shdfjkdhfjsdfsdfurdf, t.fdhgfhdskfrgkhsdfd, t.fgerzfjksdhfjksdfhsdf, t.fgrzsjdgfhsdgshfsdsf, t.dsfgrfksdhfjsdhsfkfsd, t.sdfgrgjsdhgfhsghd, t.dsfhguikdhjkdfhgd, t.hdsfgrghkdhjdhfr, t.fdhdjkhkjdfgrkje, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.gferfhkwjhfjwkfwe, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.asdgfzfrgasjgsfdhgf, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dsgfuzrfgsjkdgfhdgfssd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.dshgffhksdfjkdsfkd, t.dhfgerifhsdfjkdhfw, t.dghfrifukhsdfhsdkjfhs, t.jhfgrzfgkhfjkdhfjksdfh, t.fhkjgfsjgfjhdgfjew, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.asdgfzfrgasjgsfdhgf, t.dgfsjdfegfsgefwesdf, t.dgfeurfsjkdgfjhrfgjhgf, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.asdfguzfshkdfjsd, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dhfgerifhsdfjkdhfw, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.sgdfrzfjsdfsdhgfsd, t.dsgfuzejsdgfgsefge, t.dsfhguikdhjkdfhgd, t.fhkjgfsjgfjhdgfjew, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.asdgfzfrgasjgsfdhgf, t.dgfsjdfegfsgefwesdf, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.asdfguzfshkdfjsd, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dhfgerifhsdfjkdhfw, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.sgdfrzfjsdfsdhgfsd, t.dsgfuzejsdgfgsefge, t.dsfhguikdhjkdfhgd, t.fhkjgfsjgfjhdgfjew, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.asdfguzfshkdfjsd, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dfguzrfsjkdfhjksdhfsjkd, t.dghfrifukhsdfhsdkjfhs, t.sdfgrjkfhsdfjhdkfjhsd, t.hfkrjsfhdhfgsdjkfhdjfs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dsgfuzsjdfgdhfgsjd, t.asgdfashdfgjdgfs, t.dsjfgkshdfksdjfhsdjkfd, t.dsfgrzfjksdfjhdfksdsf, t.fhkjgfsjgfjhdgfjew, t.dgfzerfsdjhfjksdf, t.djfherukfhsdhfsd, t.jkdsfhgerzfsdkhfdgfs, t.cvsdzsgjkgcfuzsgsdfe, t.fgurzfskdgfdjfsdg, t.dsfgruiskdjfhjdfsdzd, t.dsfrgusudkjfhjksdfke, t.dsgfuzrsfkdfjshdkj, t.dsfguziskdhfdfkshd, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.sdgfuzrfsjkdgfsdhgfsdhf, t.asdfguzfshkdfjsd, t.dhsfguzrfkjfhdgfsdhdsd, t.dshgffhksdfjkdsfkd, t.dhfgerifhsdfjkdhfw, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.asgdfashdfgjdgfs, t.dsjfgkshdfksdjfhsdjkfd, t.dsfgrzfjksdfjhdfksdsf, t.fhkjgfsjgfjhdgfjew, t.jkdsfhgerzfsdkhfdgfs, t.cvsdzsgjkgcfuzsgsdfe, t.fgurzfskdgfdjfsdg, t.dsfgruiskdjfhjdfsdzd, t.dsfrgusudkjfhjksdfke, t.dsgfuzrsfkdfjshdkj, t.djfherukfhsdhfsd, t.dsfguziskdhfdfkshd, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.hfgrzsjdgfhdgfsdsdf, t.sdhgfrzfsjkdgfhsdghf, t.sdhfgzsjdgfsdgjfsjdhfshd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.asgdfashdfgjdgfs, t.dsghfrzfsjkdhfjksdhfjksd, t.jkdsfhgerzfsdkhfdgfs, t.cvsdzsgjkgcfuzsgsdfe, t.fgurzfskdgfdjfsdg, t.dasfgerfikshdfjksdf, t.dsfrgusudkjfhjksdfke, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.djfherukfhsdhfsd, t.dgfrifskdfjhsdkfjd, t.dsfguziskdhfdfkshd, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.asdfguzfshkdfjsd, t.dsjfgkshdfksdjfhsdjkfd, t.hjcfgerzfgsjdfhsdgfhsd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dshgffhksdfjkdsfkd, t.sdhfgsufksdhfsdjshkfds, t.dghfrifukhsdfhsdkjfhs, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.asgdfashdfgjdgfs, t.dsghfrzfsjkdhfjksdhfjksd, t.jkdsfhgerzfsdkhfdgfs, t.cvsdzsgjkgcfuzsgsdfe, t.fgurzfskdgfdjfsdg, t.dasfgerfikshdfjksdf, t.dsfrgusudkjfhjksdfke, t.dsfgruiskdjfhjdfsdzd, t.dsgfuzrsfkdfjshdkj, t.djfherukfhsdhfsd, t.dgfrifskdfjhsdkfjd, t.dsfguziskdhfdfkshd, t.sdfgrzfskdhfjdhdf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdhfgerzfksjdhfjds, t.fgiusdkhfdjfkhsdjf, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dfgusjdfhjksdhfjksd, t.dhsfguzrfkjfhdgfsdhdsd, t.shgdfuzrsfjkdfshf, t.sdgfuzrfksdjhfjksd, t.dsgfuzfkjsdhfjksdfdj, t.dsjfhgrkshsdjkfhs, t.fdhgfhdskfrgkhsdfd, t.dshgfuzrfsjkdhfkjdf, t.dghfzrgkhsdfjsdkfs, t.sdfhgrzfskdhfjkdhfs, t.fgreuzfjsdfgdhsded, t.dgfrifskdfjhsdkfjd, t.sdfgrzfskdhfjdhdf, t.dsfguzrfksjdfjddsf, t.shdgcfuzrfsjkdskf },
                new string[] { t.fjdghfhgkdshfhgd, t.sdgfuzsjdfjhsdfjksd, t.dgfuzrfskjdhfjdkd, t.dsghfuzrsfkjdfhd, t.dfgusjdfhjksdhfjksd, t.dshgfufkjsdhfhdfjs, t.sdghfuzrsjdgfhgdsj, t.asdfguzfshkdfjsd, t.sdhgfrzfksjdfjsdhsfjkd, t.dsfguzrsfkdhfjsdf, t.sdhgfrzsdghfdghfs, t.dhsfguzrfkjfhdgfsdhdsd, t.dksjfhdkfhsdjksfkdfsd, t.sdfguzrsjkdhfgsdg, t.sdhfguerfjksdfhjgfs, t.dsfhjhfwhdjkfhsdj, t.dsfgruiskdjfhjdfsdzd, t.eghfuzgsddfgje, t.hgjrzhfgtergjsdfjhf, t.dsfguzfsjdgfghdf, t.dgfrifskdfjhsdkfjd, t.dshgrusdklfjklsdjfs, t.djfhgerufksdhfjde, t.sdfgrzfskdhfjdhdf, t.dsgfufjskdggfhdf },
            };
        }

        /// <summary>
        /// Přiřadí poli se jménem field sloupec column.
        /// </summary>
        internal void Assign(string field, int column)
        {
            GetType().GetField(field).SetValue(this, column);
        }
    }
}
