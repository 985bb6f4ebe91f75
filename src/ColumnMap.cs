/*
 * Holds, for one import, the source column that feeds each named record field, plus two tables
 * that say, per record type, which of these names the import reads and how each is labelled.
 * TypeFields and TypeCaptions run in parallel: row i of both belongs to the same record type, and
 * entry j of a row pairs a field name with its caption. A caller takes a type's row, shows its
 * captions, and calls Assign for each name it links to a column. Assign sets the matching public
 * int field by reflection. Table and field are joined only by a string, so renaming a field still
 * compiles but leaves its TypeFields entries matching nothing.
 */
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
        /// <summary>
        /// AltImageColumn, AlternateImageColumn, ImageAltColumn and AlternatePicture are four
        /// separate numbers. Assign matches names character for character, so a column set under
        /// one spelling is never seen under another. TypeFields[41] and [42] read AltImageColumn at
        /// index 2, and TypeFields[46] reads AlternateImageColumn at that same index.
        /// TypeFields[36] reads ImageAltColumn at index 3 and TypeFields[37] at index 2.
        /// </summary>
        public int AltImageColumn;
        public int AlternateImageColumn;
        public int AlternatePicture;
        /// <summary>
        /// Artist, Author and AuthorName are distinct fields. Artist is read by TypeFields[15] to
        /// [17] at index 9. Author appears only in TypeFields[18], the row that also names Isbn and
        /// Binding. AuthorName is read by several rows that start with EntryDate, such as
        /// TypeFields[0] (index 15) and TypeFields[11] (index 10).
        /// </summary>
        public int Artist;
        public int Author;
        public int Binding;
        /// <summary>
        /// CatalogNumber and CatalogRef hold different columns. TypeFields[15] to [18] read
        /// CatalogNumber. CatalogRef is read by rows such as TypeFields[0] to [2], [11], [43] and
        /// [44], so a value placed in one is not picked up by rows that name the other.
        /// </summary>
        public int CatalogNumber;
        public int Certificate;
        /// <summary>
        /// Read only by TypeFields[4], at index 1, the place where TypeFields[3] has PrimaryColumn.
        /// It is not the same field as Circulation, which TypeFields[11] reads at index 27 next to
        /// the side descriptions.
        /// </summary>
        public int CirculationPrimaryColumn;
        public int Color;
        /// <summary>
        /// Read by TypeFields[21] to [23], always straight after ImageColorColumn, at index 2, 4
        /// and 3 in those rows. The position moves because TypeFields[22] puts RepairColumn and
        /// ReminderColumn in front and TypeFields[23] puts ReminderAltColumn in front.
        /// </summary>
        public int ColorColumn;
        /// <summary>
        /// Column01 to Column09 are read only by TypeFields[36] and [37]. Those two rows also use
        /// Column10 and higher, names they share with other rows. TypeFields[36] uses just Column03
        /// and Column09 from this zero-padded set, while TypeFields[37] reads Column01 to Column09
        /// at indexes 3 to 11.
        /// </summary>
        public int Column01;
        public int Column02;
        public int Column03;
        public int Column04;
        public int Column05;
        public int Column06;
        public int Column07;
        public int Column08;
        public int Column09;
        /// <summary>
        /// Column1 and Column01 are two numbers: assigning one leaves the other at 0. Each row
        /// names just one of the two spellings. The numbered columns are not read in a fixed run.
        /// For example, TypeFields[4] jumps from Column11 to Column13, and TypeFields[8] starts
        /// with Column2 and then Column22.
        /// </summary>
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
        /// <summary>
        /// Column34 and Column35 are read by TypeFields[21] (after Column9) and by TypeFields[36].
        /// Column36 and Column37 appear in TypeFields[36] only, where Column14 sits between them.
        /// </summary>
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
        /// <summary>
        /// Read by TypeFields[30] to [32]. In those rows Comment and Note are separate fields, with
        /// Field19 and Field20 between them, so a file can map two different columns to the two
        /// texts.
        /// </summary>
        public int Comment;
        /// <summary>
        /// Common1 to Common8 are read by TypeFields[19] and [20] only. Common1, Common2, Common3,
        /// Common7 and Common8 sit at the same indexes in both rows (12, 18, 21, 28 and 29).
        /// Common4 moves from 22 to 23, and Common5 and Common6 move two places, from 23 and 24 to
        /// 25 and 26, because the firearm-named fields are placed in between.
        /// </summary>
        public int Common1;
        public int Common2;
        public int Common3;
        public int Common4;
        public int Common5;
        public int Common6;
        public int Common7;
        public int Common8;
        /// <summary>
        /// CommonField1 to CommonField7 are shared by TypeFields[33], [34] and [35]; they are not
        /// the Common1 to Common8 set. CommonField1 and CommonField2 sit at indexes 11 and 12 in
        /// TypeFields[33] and [34], but at 8 and 10 in TypeFields[35], with TrainField1 between
        /// them.
        /// </summary>
        public int CommonField1;
        public int CommonField2;
        public int CommonField3;
        public int CommonField4;
        public int CommonField5;
        public int CommonField6;
        public int CommonField7;
        public int Condition;
        public int Currency;
        /// <summary>
        /// Each TypeFields row starts with one of six date names: EntryDate (15 rows), DateColumn
        /// (10), Date (8), PurchaseDate (7), FirstDate (4) or IssueDate (3). Date itself is read by
        /// TypeFields[19], [20], [33] to [35] and [38] to [40]. A column assigned to Date therefore
        /// has no effect on a row that begins with another of these names.
        /// </summary>
        public int Date;
        public int DateColumn;
        /// <summary>
        /// Description, DescriptionColumn and SpecimenDescription are separate fields. In every row
        /// that names Description and Note, Description stands three places before Note.
        /// TypeFields[30] is the exception: it puts Description last, directly after Note.
        /// </summary>
        public int Description;
        public int DescriptionColumn;
        public int DetailNoteColumn;
        /// <summary>
        /// TypeFields[15], [16] and [18] read Dimensions. TypeFields[17] reads FigurineDimensions
        /// and FigurineMaterial instead of Dimensions and Material, at the same indexes 1 and 2
        /// used by TypeFields[15] and [16].
        /// </summary>
        public int Dimensions;
        public int Edition;
        /// <summary>
        /// Field01 to Field20 are read in order at indexes 8 to 25 of TypeFields[31] and [32], with
        /// Comment, Field19 and Field20 after them. TypeFields[30] reads a mix of them in its own
        /// order, and puts Field01 just before Comment.
        /// </summary>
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
        /// <summary>
        /// Field21 to Field33 are read by TypeFields[30] only. That row leaves out Field03, Field06
        /// to Field14 and Field16, so columns assigned to those stay unread when this row is used.
        /// </summary>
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
        /// <summary>
        /// Firearm1 to Firearm18 are read only by TypeFields[20], with Firearm1 to Firearm9 at
        /// indexes 3 to 11. The fields here are declared alphabetically (Firearm1, Firearm10 ...
        /// Firearm18, Firearm2), which has no effect, because Assign finds fields by name.
        /// </summary>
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
        /// <summary>
        /// FirstDate begins TypeFields[8] to [10] and [12]. In TypeFields[12] SecondDate follows at
        /// index 1, which moves ImagePath and ImageName one place later than in the other three
        /// rows.
        /// </summary>
        public int FirstDate;
        /// <summary>
        /// Flag1 to Flag4 are read at indexes 2 to 5 of TypeFields[31] and [32], after PurchaseDate
        /// and IssueDate. They are separate from FlagColumn (TypeFields[36]), PostcardFlag1 to
        /// PostcardFlag4 (TypeFields[33], [34]) and TrainFlag1 to TrainFlag4 (TypeFields[35]).
        /// </summary>
        public int Flag1;
        public int Flag2;
        public int Flag3;
        public int Flag4;
        public int FlagColumn;
        public int Height;
        public int History;
        /// <summary>
        /// Image is read by TypeFields[19], [20] and [33] to [35]. It is followed by ImageName in
        /// the first two rows and by ImageFile in the last three. ImageFile and ImageName are also
        /// read without Image, for example at indexes 2 and 3 of TypeFields[38].
        /// </summary>
        public int Image;
        public int ImageAltColumn;
        public int ImageColorColumn;
        /// <summary>
        /// Read by TypeFields[3], [4], [36], [37], [41], [42] and [46]. In TypeFields[3] and [4] it
        /// is followed directly by NoImageColumn, at indexes 8 and 9 in the first and 2 and 3 in
        /// the second, because TypeFields[3] places PrimaryColumn and Value1Column to Value6Column
        /// before it.
        /// </summary>
        public int ImageColumn;
        public int ImageFile;
        public int ImageName;
        public int ImagePath;
        public int Isbn;
        /// <summary>
        /// IssueDate opens TypeFields[27] to [29]. It is also the second entry of TypeFields[31]
        /// and [32], after PurchaseDate, so the same column number serves either as a row's main
        /// date or as its second date.
        /// </summary>
        public int IssueDate;
        public int ItemType;
        public int Language;
        public int Location;
        /// <summary>
        /// Read by TypeFields[3] and [4] only, both times directly between Column15 and Column16.
        /// Those two rows end with Column16, Column17 and NoteColumn.
        /// </summary>
        public int LongTextColumn;
        public int Marked;
        /// <summary>
        /// Marked opens TypeFields[38] to [40] at index 1. MarkerB follows in TypeFields[39] and
        /// [40], and MarkerC only in TypeFields[39], so ImageFile lands at index 2, 4 and 3 in
        /// those three rows.
        /// </summary>
        public int MarkerB;
        public int MarkerC;
        public int Marking;
        public int Material;
        public int Model;
        public int NoImageColumn;
        /// <summary>
        /// Note, NoteColumn, NotesColumn and NoteText are four fields. NoteColumn serves rows that
        /// start with DateColumn, except TypeFields[46], which reads NotesColumn followed by
        /// PerformersColumn. NoteText serves the rows that start with EntryDate.
        /// </summary>
        public int Note;
        public int NoteColumn;
        public int NotesColumn;
        public int ObverseColumn;
        public int Origin;
        public int Packaging;
        public int Pages;
        public int PerformersColumn;
        /// <summary>
        /// Picture is always followed directly by AlternatePicture in TypeFields[27] to [29], but
        /// the pair moves: indexes 1 and 2, then 6 and 7, then 5 and 6. A caller that relies on
        /// positions instead of names would read the wrong columns.
        /// </summary>
        public int Picture;
        public int PostcardDate;
        /// <summary>
        /// PostcardField1 to PostcardField12 are read by TypeFields[33] and [34] only, which are
        /// identical lists. PostcardField1 sits at index 9, after Title; CommonField1 and
        /// CommonField2 come between PostcardField2 and PostcardField3.
        /// </summary>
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
        /// <summary>
        /// Price is read by TypeFields[15] to [18]. The coin rows read Price0 to Price5, and rows
        /// such as TypeFields[5] read ListPrice, so a column assigned to Price reaches only those
        /// four rows.
        /// </summary>
        public int Price;
        /// <summary>
        /// Read only by TypeFields[3], at index 1. Value1Column to Value6Column, also read there
        /// only, follow at indexes 2 to 7, before ImageColumn at 8.
        /// </summary>
        public int PrimaryColumn;
        public int PublicationYear;
        public int Publisher;
        public int PurchaseDate;
        public int Quantity;
        /// <summary>
        /// Read at index 18 by TypeFields[15] to [17], right after Price. Rows that start with
        /// EntryDate use Scarcity instead, for example index 18 of TypeFields[0].
        /// </summary>
        public int Rarity;
        public int ReminderAltColumn;
        public int ReminderColumn;
        /// <summary>
        /// Read by TypeFields[21] at index 16 and by TypeFields[22] at index 1. ReminderColumn
        /// (TypeFields[22], index 2) and ReminderAltColumn (TypeFields[23], index 1) are separate
        /// numbers, and neither row reads the other's reminder field.
        /// </summary>
        public int RepairColumn;
        public int ReverseColumn;
        public int SecondDate;
        public int Seller;
        public int SerialNumber;
        public int StatueType;
        public int Subtitle;
        public int Theme;
        public int Title;
        /// <summary>
        /// Toy1 to Toy18 are read only by TypeFields[19], which has the same length as
        /// TypeFields[20]: 32 names, from Date to a final History, where the other row ends with
        /// Usage.
        /// </summary>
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
        /// <summary>
        /// TrainField1 to TrainField15 and TrainFlag1 to TrainFlag4 are read only by
        /// TypeFields[35]. There the flags take indexes 1 to 4, then Image, ImageFile and Title,
        /// and TrainField15 sits just before Description.
        /// </summary>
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
        public int Region;
        public int DeterminedBy;
        public int MineralUse;
        public int CaloriesPerServing;
        public int Age;
        public int Rating;
        public int FoundBy;
        public int ChemicalGroup;
        public int Family;
        public int Area;
        public int Signatures;
        public int DatedYear;
        public int BanknoteDate;
        public int Literature;
        /// <summary>
        /// MintedBy is read by TypeFields[5] to [7], and at index 3 of TypeFields[44], the same
        /// place where TypeFields[43] reads Mint. The coin rows TypeFields[0] to [2] use the
        /// MintColumns marker instead of either field.
        /// </summary>
        public int MintedBy;
        public int Pattern;
        public int RevenueStamp;
        public int RegistrationNumber;
        public int Country;
        public int Series;
        public int Name;
        public int Perforation;
        public int Price3;
        /// <summary>
        /// BanknotePrice2, BanknotePrice1 and BanknotePriceN are read only by TypeFields[11], at
        /// indexes 17 to 19. TypeCaptions pairs them with t.GradeTwoTwo, t.GradeOneOne and
        /// t.GradeN. In the same row, BanknoteDate at index 12 is captioned t.Date, the same text
        /// as EntryDate at index 0.
        /// </summary>
        public int BanknotePrice2;
        public int Numbering;
        /// <summary>
        /// Read by TypeFields[0] to [2], [5] to [7] and, at index 1, by TypeFields[43].
        /// TypeFields[44] reads Kind at that index, and TypeCaptions gives it t.Type rather than
        /// t.Denomination.
        /// </summary>
        public int Denomination;
        public int Procedure;
        public int State;
        public int Servings;
        public int Assumption;
        public int WholesalePrice;
        public int Circulation;
        /// <summary>
        /// Every row that starts with EntryDate names AccessionNumber directly followed by
        /// RegistrationNumber, and no other row names them. In TypeFields[0] they are indexes 7 and
        /// 8, in TypeFields[11] indexes 1 and 2, and in TypeFields[43] indexes 4 and 5.
        /// </summary>
        public int AccessionNumber;
        public int Layer;
        public int Formation;
        /// <summary>
        /// Read by TypeFields[13] and [14] at index 14, after Mass, and by TypeFields[44] at index
        /// 1, the place where TypeFields[43] reads Denomination.
        /// </summary>
        public int Kind;
        public int SpecimenDescription;
        public int Ingredients;
        public int StandardPrice;
        public int Scarcity;
        public int Proof;
        public int City;
        public int Company;
        /// <summary>
        /// Read by TypeFields[0] to [2], [5] to [7] and [43]. TypeFields[44] reads DatedYear at
        /// index 2 instead, and TypeFields[13] and [14] read FindYear. A column set on Year alone
        /// is therefore ignored by those three rows.
        /// </summary>
        public int Year;
        public int SellingPrice;
        public int Obverse;
        public int Watermark;
        public int Subspecies;
        public int Mass;
        /// <summary>
        /// Read by TypeFields[5] to [7], [13], [14] and [24] to [26]. The coin rows price by Price0
        /// to Price5, and TypeFields[43] and [44] by StandardPrice, DiscountedPrice and
        /// WholesalePrice.
        /// </summary>
        public int ListPrice;
        public int SideAObverse;
        /// <summary>
        /// Opens 15 rows: TypeFields[0] to [2], [5] to [7], [11], [13], [14], [24] to [26] and [43]
        /// to [45]. TypeCaptions labels it t.Date in all of them except TypeFields[14], where the
        /// first caption is t.ImpactDate.
        /// </summary>
        public int EntryDate;
        public int Price5;
        public int CatalogRef;
        /// <summary>
        /// Read at index 1 by TypeFields[1], which has no Price5, Price4 or Price3, and at index 16
        /// by TypeFields[43] and [44]. Its caption in every one of these rows is t.Occasion.
        /// </summary>
        public int Occasion;
        public int BanknotePriceN;
        public int Order;
        public int CoinType;
        public int Composition;
        public int Period;
        /// <summary>
        /// CurrencyUnit and Course are read only by TypeFields[43] and [44], at indexes 11 and 17.
        /// Currency is a separate field read by TypeFields[15] to [18], just before Note.
        /// </summary>
        public int CurrencyUnit;
        public int Mintage;
        public int Gps;
        public int FindYear;
        public int Printer;
        public int SpecimenColor;
        public int Curiosities;
        public int Freezing;
        public int Difficulty;
        public int Joules;
        public int Keeping;
        public int Size;
        public int Locality;
        public int Genus;
        public int CurrentPrice;
        public int Species;
        public int Holotype;
        public int AuthorName;
        public int BanknotePrice1;
        public int Fall;
        public int Course;
        public int ChemicalFormula;
        public int MaterialType;
        /// <summary>
        /// Price5, Price4 and Price3 are read at indexes 1 to 3 of TypeFields[0] and [2]. Price2,
        /// Price1 and Price0 come later in TypeFields[0] to [2]. Because TypeFields[1] lacks the
        /// first three, Price2 sits at index 19 in TypeFields[0] but at 17 in TypeFields[1].
        /// TypeCaptions keeps the pairing: both positions carry t.GradeSS, and Price5 at index 1
        /// carries t.GradeGE.
        /// </summary>
        public int Price0;
        public int Price1;
        public int Diameter;
        public int Class;
        /// <summary>
        /// Every row that starts with EntryDate reads NoteText. It is the last name in all of them
        /// except TypeFields[45], where Ingredients and Procedure follow it.
        /// </summary>
        public int NoteText;
        public int DiscountedPrice;
        public int Place;
        public int Price2;
        public int SideBReverse;
        public int PreparationTime;
        public int Shape;
        public int Price4;
        public int EdgeDescription;
        public int PreparationUnit;
        public int RegisteredBy;
        public int UnassignedColumn;
        public int Reference;
        public int PurchasePrice;
        public int Camp;
        public int TokenType;
        /// <summary>
        /// Read only by TypeFields[43], at index 3 after Denomination and Year. It is an ordinary
        /// column number set through Assign, unlike the MintColumns entry of the coin rows, which
        /// is not a field of this class.
        /// </summary>
        public int Mint;
        public int Overprint;
        public int Pieces;
        /// <summary>
        /// Read by every row that starts with EntryDate except TypeFields[45]. For example, it sits
        /// at index 23 in TypeFields[0] and index 18 in TypeFields[43], each time directly before
        /// CatalogRef.
        /// </summary>
        public int Storage;
        public int Reverse;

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
            new string[] { "EntryDate", "Price5", "Price4", "Price3", "State", "Place", "PurchasePrice", "AccessionNumber", "RegistrationNumber", "Year", MintColumns, "Denomination", "MaterialType", "Diameter", "Mass", "AuthorName", "Literature", "Mintage", "Scarcity", "Price2", "Price1", "Price0", "Proof", "Storage", "CatalogRef", "CurrentPrice", "SellingPrice", "Obverse", "Reverse", "EdgeDescription", "NoteText" },
            new string[] { "EntryDate", "Occasion", "State", "Place", "PurchasePrice", "AccessionNumber", "RegistrationNumber", "Year", MintColumns, "Denomination", "MaterialType", "Diameter", "Mass", "AuthorName", "Literature", "Mintage", "Scarcity", "Price2", "Price1", "Price0", "Proof", "Storage", "CatalogRef", "CurrentPrice", "SellingPrice", "Obverse", "Reverse", "EdgeDescription", "NoteText" },
            new string[] { "EntryDate", "Price5", "Price4", "Price3", "State", "Place", "PurchasePrice", "AccessionNumber", "RegistrationNumber", "Year", MintColumns, "Denomination", "MaterialType", "Diameter", "Mass", "AuthorName", "Literature", "Mintage", "Scarcity", "Price2", "Price1", "Price0", "Proof", "Storage", "CatalogRef", "CurrentPrice", "SellingPrice", "Obverse", "Reverse", "EdgeDescription", "NoteText" },
            new string[] { "DateColumn", "PrimaryColumn", "Value1Column", "Value2Column", "Value3Column", "Value4Column", "Value5Column", "Value6Column", "ImageColumn", "NoImageColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "LongTextColumn", "Column16", "Column17", "NoteColumn" },
            new string[] { "DateColumn", "CirculationPrimaryColumn", "ImageColumn", "NoImageColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column13", "Column14", "Column15", "LongTextColumn", "Column16", "Column17", "NoteColumn", "ObverseColumn", "ReverseColumn", "DetailNoteColumn" },
            new string[] { "EntryDate", "TokenType", "Company", "AccessionNumber", "RegistrationNumber", "Denomination", "Country", "MaterialType", "Diameter", "Mass", "Region", "AuthorName", "Literature", "Year", "Mintage", "Scarcity", "MintedBy", "City", "ListPrice", "Storage", "CatalogRef", "CurrentPrice", "SellingPrice", "Obverse", "Reverse", "Place", "State", "PurchasePrice", "NoteText" },
            new string[] { "EntryDate", "Company", "CoinType", "AccessionNumber", "RegistrationNumber", "Denomination", "Country", "MaterialType", "Diameter", "Mass", "Region", "AuthorName", "Literature", "Year", "Mintage", "Scarcity", "MintedBy", "City", "ListPrice", "Storage", "CatalogRef", "CurrentPrice", "SellingPrice", "Obverse", "Reverse", "Place", "State", "PurchasePrice", "NoteText" },
            new string[] { "EntryDate", "TokenType", "Camp", "AccessionNumber", "RegistrationNumber", "Denomination", "Country", "MaterialType", "Diameter", "Mass", "Region", "AuthorName", "Literature", "Year", "Mintage", "Scarcity", "MintedBy", "City", "ListPrice", "Storage", "CatalogRef", "CurrentPrice", "SellingPrice", "Obverse", "Reverse", "Place", "State", "PurchasePrice", "NoteText" },
            new string[] { "FirstDate", "ImagePath", "ImageName", "Column2", "Column22", "Column23", "Column24", "Column25", "Column7", "Column8", "Column26", "Column27", "Column12", "Column28", "Column29", "Column30", "Column15", "Column16", "Column17", "Column18", "Column31", "Column32", "Column33", "Description", "Column20", "Column21", "Note" },
            new string[] { "FirstDate", "ImagePath", "ImageName", "Column2", "Column22", "Column23", "Column24", "Column25", "Column7", "Column8", "Column26", "Column27", "Column12", "Column28", "Column29", "Column30", "Column15", "Column16", "Column17", "Column18", "Column31", "Column32", "Column33", "Description", "Column20", "Column21", "Note" },
            new string[] { "FirstDate", "ImagePath", "ImageName", "Column2", "Column22", "Column23", "Column24", "Column25", "Column7", "Column8", "Column26", "Column27", "Column12", "Column28", "Column29", "Column30", "Column15", "Column16", "Column17", "Column18", "Column31", "Column32", "Column33", "Description", "Column20", "Column21", "Note" },
            new string[] { "EntryDate", "AccessionNumber", "RegistrationNumber", "Pattern", "Signatures", "Numbering", "Watermark", "Size", "Overprint", "RevenueStamp", "AuthorName", "Literature", "BanknoteDate", "Series", "Pieces", "Scarcity", "Printer", "BanknotePrice2", "BanknotePrice1", "BanknotePriceN", "Perforation", "Storage", "CatalogRef", "CurrentPrice", "SellingPrice", "SideAObverse", "SideBReverse", "Circulation", "Place", "State", "PurchasePrice", "NoteText" },
            new string[] { "FirstDate", "SecondDate", "ImagePath", "ImageName", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column9", "Column11", "Column12", "Column13", "Column14", "Column17", "Column18", "Description", "Column20", "Column21", "Note" },
            new string[] { "EntryDate", "ChemicalFormula", "Locality", "Area", "MineralUse", "Pattern", "AccessionNumber", "RegistrationNumber", "Name", "Region", "Country", "Composition", "Size", "Mass", "Kind", "Shape", "Literature", "FindYear", "Gps", "SpecimenColor", "Scarcity", "Curiosities", "ListPrice", "FoundBy", "DeterminedBy", "RegisteredBy", "Storage", "CurrentPrice", "SellingPrice", "SpecimenDescription", "Place", "State", "PurchasePrice", "NoteText" },
            new string[] { "EntryDate", "ChemicalGroup", "Fall", "Age", "Reference", "AccessionNumber", "RegistrationNumber", "Name", "Region", "Country", "Composition", "Size", "Mass", "Kind", "Shape", "Literature", "FindYear", "Gps", "SpecimenColor", "Scarcity", "Curiosities", "ListPrice", "FoundBy", "DeterminedBy", "RegisteredBy", "Storage", "CurrentPrice", "SellingPrice", "SpecimenDescription", "Place", "State", "PurchasePrice", "NoteText" },
            new string[] { "PurchaseDate", "Dimensions", "Material", "ImageName", "ImagePath", "Title", "Subtitle", "CatalogNumber", "Model", "Artist", "Theme", "Weight", "Width", "Finish", "Marking", "SerialNumber", "Quantity", "Price", "Rarity", "Origin", "Seller", "Description", "Value", "Currency", "Note" },
            new string[] { "PurchaseDate", "Dimensions", "Material", "ImageName", "ImagePath", "Title", "Subtitle", "CatalogNumber", "Model", "Artist", "Theme", "Weight", "Width", "Finish", "Marking", "SerialNumber", "Quantity", "Price", "Rarity", "Origin", "Seller", "Description", "Value", "Currency", "Note" },
            new string[] { "PurchaseDate", "FigurineDimensions", "FigurineMaterial", "ImageName", "ImagePath", "Title", "Subtitle", "CatalogNumber", "Model", "Artist", "Theme", "Weight", "Width", "Finish", "Marking", "SerialNumber", "Quantity", "Price", "Rarity", "Origin", "Seller", "Description", "Value", "Currency", "Note" },
            new string[] { "PurchaseDate", "ImageName", "ImagePath", "Title", "Author", "CatalogNumber", "Publisher", "PublicationYear", "Edition", "Dimensions", "Language", "Pages", "Binding", "Condition", "Quantity", "Price", "Isbn", "Location", "Origin", "Seller", "Description", "Value", "Currency", "Note" },
            new string[] { "Date", "Image", "ImageName", "Toy1", "Toy2", "Toy3", "Toy4", "Toy5", "Toy6", "Toy7", "Toy8", "Toy9", "Common1", "Toy10", "Toy11", "Toy12", "Toy13", "Toy14", "Common2", "Toy15", "Toy16", "Common3", "Common4", "Common5", "Common6", "Toy17", "Toy18", "Description", "Common7", "Common8", "Note", "History" },
            new string[] { "Date", "Image", "ImageName", "Firearm1", "Firearm2", "Firearm3", "Firearm4", "Firearm5", "Firearm6", "Firearm7", "Firearm8", "Firearm9", "Common1", "Firearm10", "Firearm11", "Firearm12", "Firearm13", "Firearm14", "Common2", "Firearm15", "Firearm16", "Common3", "Firearm17", "Common4", "Firearm18", "Common5", "Common6", "Description", "Common7", "Common8", "Note", "Usage" },
            new string[] { "DateColumn", "ImageColorColumn", "ColorColumn", "Column20", "Column24", "Column25", "Column3", "Column26", "Column27", "Column28", "Column13", "Column29", "Column10", "Column30", "Column31", "Column32", "RepairColumn", "Column33", "Column9", "Column34", "Column35", "Column15", "Column16", "Column17", "Column18", "Column19", "DescriptionColumn", "Column22", "Column23", "NoteColumn" },
            new string[] { "DateColumn", "RepairColumn", "ReminderColumn", "ImageColorColumn", "ColorColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "Column18", "Column19", "Column20", "Column21", "DescriptionColumn", "Column22", "Column23", "NoteColumn" },
            new string[] { "DateColumn", "ReminderAltColumn", "ImageColorColumn", "ColorColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "Column18", "Column19", "Column20", "Column21", "DescriptionColumn", "Column22", "Column23", "NoteColumn" },
            new string[] { "EntryDate", "AccessionNumber", "RegistrationNumber", "Name", "Region", "Country", "MaterialType", "Size", "Mass", "Assumption", "Period", "Class", "Literature", "Locality", "Area", "Gps", "Scarcity", "Genus", "Species", "Subspecies", "ListPrice", "Layer", "Formation", "FoundBy", "DeterminedBy", "RegisteredBy", "Storage", "Holotype", "CurrentPrice", "SellingPrice", "SpecimenDescription", "Place", "State", "PurchasePrice", "NoteText" },
            new string[] { "EntryDate", "AccessionNumber", "RegistrationNumber", "Name", "Region", "Country", "SpecimenColor", "Size", "Mass", "Assumption", "Order", "Class", "Literature", "Locality", "Area", "Gps", "Scarcity", "Genus", "Species", "Subspecies", "ListPrice", "Family", "FoundBy", "Storage", "Holotype", "CurrentPrice", "SellingPrice", "SpecimenDescription", "Place", "State", "PurchasePrice", "NoteText" },
            new string[] { "EntryDate", "AccessionNumber", "RegistrationNumber", "Name", "Region", "Country", "SpecimenColor", "Size", "Mass", "Assumption", "Order", "Class", "Literature", "Locality", "Area", "Gps", "Scarcity", "Genus", "Species", "Subspecies", "ListPrice", "Family", "FoundBy", "Storage", "Holotype", "CurrentPrice", "SellingPrice", "SpecimenDescription", "Place", "State", "PurchasePrice", "NoteText" },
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
            new string[] { "EntryDate", "Denomination", "Year", "Mint", "AccessionNumber", "RegistrationNumber", "MaterialType", "Diameter", "Mass", "AuthorName", "Literature", "CurrencyUnit", "Mintage", "StandardPrice", "DiscountedPrice", "WholesalePrice", "Occasion", "Course", "Storage", "CatalogRef", "Obverse", "EdgeDescription", "Place", "NoteText" },
            new string[] { "EntryDate", "Kind", "DatedYear", "MintedBy", "AccessionNumber", "RegistrationNumber", "MaterialType", "Diameter", "Mass", "AuthorName", "Literature", "CurrencyUnit", "Mintage", "StandardPrice", "DiscountedPrice", "WholesalePrice", "Occasion", "Course", "Storage", "CatalogRef", "Obverse", "EdgeDescription", "Place", "NoteText" },
            new string[] { "EntryDate", "Rating", "Difficulty", "AccessionNumber", "RegistrationNumber", "Name", "Country", "CaloriesPerServing", "Joules", "Servings", "AuthorName", "Literature", "Keeping", "Freezing", "PreparationTime", "PreparationUnit", "Place", "NoteText", "Ingredients", "Procedure" },
            new string[] { "DateColumn", "ImageColumn", "AlternateImageColumn", "Column1", "Column2", "Column3", "Column4", "Column5", "Column6", "Column7", "Column8", "Column9", "Column10", "Column11", "Column12", "Column13", "Column14", "Column15", "Column16", "Column17", "DescriptionColumn", "Column18", "Column19", "NotesColumn", "PerformersColumn" },
        };

        /// <summary>
        /// Popisky polí TypeFields ve stejném pořadí: text, kterým pole ukazuje karta záznamu
        /// daného typu, z textů t (tedy ve zvoleném jazyce).
        /// </summary>
        internal static string[][] TypeCaptions(LocalizedTexts t)
        {
            // Builds a new set of arrays on each call, reading t's properties at that moment, so
            // captions follow whatever language t holds. It returns 47 rows, like TypeFields, and
            // callers pair entries by index: adding a name to a TypeFields row needs a caption at
            // the same index here. Captions are not unique within a row: TypeFields[11] shows
            // t.Date at indexes 0 and 12, and TypeFields[29] shows t.Description at 3 and 4. A
            // caption therefore cannot be used to find its field.
            return new string[][]
            {
                new string[] { t.Date, t.GradeGE, t.GradeSGE, t.GradeS, t.Quality, t.Where, t.PurchasePrice, t.IncrementNumberShort, t.RecordNumberShort, t.Year, t.Mint, t.Denomination, t.Material, t.DiameterShort, t.Weight, t.Author, t.Literature, t.Mintage, t.Rarity, t.GradeSS, t.GradeVZGL, t.GradeSTGL, t.QualityPP, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.EdgeDescription, t.Note },
                new string[] { t.Date, t.Occasion, t.Quality, t.Where, t.PurchasePrice, t.IncrementNumberShort, t.RecordNumberShort, t.Year, t.Mint, t.Denomination, t.Material, t.DiameterShort, t.Weight, t.Author, t.Literature, t.Mintage, t.Rarity, t.GradeSS, t.GradeVZGL, t.GradeSTGL, t.QualityPP, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.EdgeDescription, t.Note },
                new string[] { t.Date, t.GradeGE, t.GradeSGE, t.GradeS, t.Quality, t.Where, t.PurchasePrice, t.IncrementNumberShort, t.RecordNumberShort, t.Year, t.Mint, t.Denomination, t.Material, t.DiameterShort, t.Weight, t.Author, t.Literature, t.Mintage, t.Rarity, t.GradeSS, t.GradeVZGL, t.GradeSTGL, t.QualityPP, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.EdgeDescription, t.Note },
                new string[] { t.Date, t.Country, t.Type, t.Price, t.Warden, t.Obverse, t.Reverse, t.EdgeDescription, t.IncrementNumberShort, t.RecordNumberShort, t.Denomination, t.Reign, t.Metal, t.DiameterShort, t.Weight, t.Monarch, t.Citation2, t.Citation3, t.YearOfIssue, t.Mint, t.Mintmaster, t.Saving, t.Citation1, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Provenance, t.IncrementNumberShort, t.RecordNumberShort, t.Denomination, t.Reign, t.Metal, t.DiameterShort, t.Weight, t.Monarch, t.Citation2, t.Citation3, t.YearOfIssue, t.Mint, t.Mintmaster, t.Citation1, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note, t.ObverseDescription, t.ReverseDescription, t.NoteEdgeDetail },
                new string[] { t.Date, t.EmergencyMoneyType, t.Company, t.IncrementNumberShort, t.RecordNumberShort, t.Denomination, t.State, t.Material, t.DiameterShort, t.Weight, t.Region, t.Author, t.Literature, t.Year, t.Mintage, t.Rarity, t.Minted, t.City, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Company, t.CoinType, t.IncrementNumberShort, t.RecordNumberShort, t.Denomination, t.State, t.Material, t.DiameterShort, t.Weight, t.Region, t.Author, t.Literature, t.Year, t.Mintage, t.Rarity, t.Minted, t.City, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.EmergencyMoneyType, t.Camp, t.IncrementNumberShort, t.RecordNumberShort, t.Denomination, t.State, t.Material, t.DiameterShort, t.Weight, t.Region, t.Author, t.Literature, t.Year, t.Mintage, t.Rarity, t.Minted, t.City, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Occasion, t.MintingType, t.Material, t.DiameterShort, t.Weight, t.Author, t.Literature, t.YearNumber, t.Mintage, t.Rarity, t.Minted, t.QualityNQ, t.QualityPP, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.EdgeDescription, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Occasion, t.MintingType, t.Material, t.DiameterShort, t.Weight, t.Author, t.Literature, t.YearNumber, t.Mintage, t.Rarity, t.Minted, t.QualityNQ, t.QualityPP, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.EdgeDescription, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Occasion, t.MintingType, t.Material, t.DiameterShort, t.Weight, t.Author, t.Literature, t.YearNumber, t.Mintage, t.Rarity, t.Minted, t.QualityNQ, t.QualityPP, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.EdgeDescription, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Specimen, t.Signatures, t.Numbering, t.Watermark, t.Size, t.Overprint, t.StampMark, t.Author, t.Literature, t.Date, t.Series, t.Pieces, t.Rarity, t.PrintingHouse, t.GradeTwoTwo, t.GradeOneOne, t.GradeN, t.PerforatedShort, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.ObverseLabel, t.ReverseLabel, t.Circulation, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.PublicationDate, t.IncrementNumber, t.RecordNumber, t.Value, t.Occasion, t.State, t.Size, t.Format, t.Color, t.Author, t.PrintingTechnique, t.Edition, t.Rarity, t.Publisher, t.GuidePrice, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.ChemicalFormula, t.Locality, t.Place, t.Utilization, t.Specimen, t.IncrementNumberShort, t.RecordNumberShort, t.Name, t.Region, t.State, t.MineralComposition, t.Size, t.Weight, t.Type, t.Shape, t.Literature, t.FoundYear, t.Gps, t.Color, t.Rarity, t.Interests, t.Price, t.Found, t.Named, t.Submitted, t.Saving, t.CurrentPrice, t.SellingPrice, t.Description, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.ImpactDate, t.ChemicalGroup, t.Fall, t.Age, t.References, t.IncrementNumberShort, t.RecordNumberShort, t.Name, t.Region, t.State, t.MineralComposition, t.Size, t.Weight, t.Type, t.Shape, t.Literature, t.FoundYear, t.Gps, t.Color, t.Rarity, t.Interests, t.Price, t.Found, t.Named, t.Submitted, t.Saving, t.CurrentPrice, t.SellingPrice, t.Description, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Author, t.ArtStyle, t.RecordNumberShort, t.IncrementNumberShort, t.Name, t.Theme, t.State, t.Material, t.Height, t.Weight, t.Literature, t.Description, t.Pieces, t.Rarity, t.Manufacturer, t.Prices, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Author, t.ArtStyle, t.RecordNumberShort, t.IncrementNumberShort, t.Name, t.Theme, t.State, t.Material, t.Height, t.Weight, t.Literature, t.Description, t.Pieces, t.Rarity, t.Manufacturer, t.Prices, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Story, t.Character, t.RecordNumberShort, t.IncrementNumberShort, t.Name, t.Theme, t.State, t.Material, t.Height, t.Weight, t.Literature, t.Description, t.Pieces, t.Rarity, t.Manufacturer, t.Prices, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.RecordNumberShort, t.IncrementNumberShort, t.Name, t.Type, t.State, t.Format, t.PublicationLanguage, t.OriginalLanguage, t.Author, t.Translated, t.PublishingHouse, t.IssueYear, t.CopiesPrinted, t.Price, t.Saving, t.Printed, t.Isbn, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Subject, t.Description, t.CountryOfOrigin, t.Case, t.Depth, t.DiameterShort, t.Height, t.SurfaceFinish, t.Glass, t.Literature, t.BackCover, t.ProductionNumber, t.Vintage, t.OwnedPieces, t.Color, t.Manufacturer, t.Handles, t.MovementDesignation, t.Price, t.Saving, t.CurrentPrice, t.SellingPrice, t.Dials, t.RepairExtent, t.Where, t.Quality, t.PurchasePrice, t.Note, t.History },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Name, t.Specimen, t.State, t.Material, t.TotalLength, t.Weight, t.BarrelLength, t.WeaponSystem, t.Feed, t.Literature, t.Type, t.Caliber, t.Produced, t.BarrelBore, t.MuzzleVelocity, t.Manufacturer, t.Season, t.MagazineCapacity, t.Price, t.SerialNumberFirearm, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note, t.Usage },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Description, t.InsigniaType, t.State, t.Material, t.Height, t.Weight, t.Width, t.Color, t.Unit, t.Literature, t.RankDistinction, t.Shape, t.Used, t.Type, t.Rarity, t.Manufacturer, t.Season, t.WeaponType, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Type, t.Business, t.IncrementNumberShort, t.RecordNumberShort, t.Name, t.Vintage, t.Material, t.Damages, t.Size, t.Model, t.ModelType, t.ModelSeries, t.Manufacturer, t.Literature, t.Scale, t.Certificate, t.Color, t.Accessories, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Description, t.Original, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Inclusion, t.IncrementNumberShort, t.RecordNumberShort, t.Name, t.Vintage, t.Material, t.Damages, t.Size, t.Model, t.ModelType, t.ModelSeries, t.Manufacturer, t.Literature, t.Scale, t.Certificate, t.Color, t.Accessories, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Description, t.Original, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Name, t.Region, t.State, t.Material, t.Size, t.Weight, t.Assumption, t.Season, t.Class, t.Literature, t.Locality, t.Place, t.Gps, t.Rarity, t.Genus, t.FossilSpecies, t.Subspecies, t.Price, t.Layer, t.Formation, t.Found, t.Saving, t.Named, t.Submitted, t.Holotype, t.CurrentPrice, t.SellingPrice, t.Description, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Name, t.Region, t.State, t.Color, t.Size, t.Weight, t.Assumption, t.Order, t.Class, t.Literature, t.Locality, t.Place, t.Gps, t.Rarity, t.Genus, t.FossilSpecies, t.Subspecies, t.Price, t.Family, t.Found, t.Saving, t.Holotype, t.CurrentPrice, t.SellingPrice, t.Description, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Name, t.Region, t.State, t.Color, t.Size, t.Weight, t.Assumption, t.Order, t.Class, t.Literature, t.Locality, t.Place, t.Gps, t.Rarity, t.Genus, t.FossilSpecies, t.Subspecies, t.Price, t.Family, t.Found, t.Saving, t.Holotype, t.CurrentPrice, t.SellingPrice, t.Description, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.City, t.Region, t.State, t.Material, t.Height, t.Weight, t.Width, t.Shape, t.Author, t.Literature, t.Number, t.YearNumber, t.ProducedPieces, t.Rarity, t.Manufacturer, t.Obverse, t.Reverse, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Description, t.Region, t.Dated, t.Obverse, t.Reverse, t.IncrementNumberShort, t.RecordNumberShort, t.Place, t.State, t.Material, t.Height, t.Weight, t.Width, t.Shape, t.Author, t.Literature, t.ProducedPieces, t.Rarity, t.Manufacturer, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Area, t.Production, t.Description, t.Description, t.IncrementNumberShort, t.RecordNumberShort, t.Place, t.State, t.Material, t.Height, t.Weight, t.Width, t.Shape, t.Author, t.Literature, t.ProducedPieces, t.Rarity, t.Manufacturer, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Subject, t.Name, t.State, t.Material, t.Size, t.Weight, t.Color, t.Shape, t.Equipment, t.Literature, t.BeerType, t.Campaign, t.Brewery, t.Price, t.Catalog, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Description, t.Where, t.Quality, t.PurchasePrice, t.Note, t.Description },
                new string[] { t.Date, t.PostmarkDate, t.LongAddress, t.SentByPost, t.WrittenOnBack, t.StampTornOff, t.IncrementNumber, t.RecordNumber, t.Description, t.State, t.Theme, t.Material, t.Size, t.Format, t.PostmarkYear, t.SendingPlace, t.Author, t.PrintingTechnique, t.PostcardDating, t.Edition, t.Rarity, t.Publisher, t.Saving, t.GuidePrice, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.PostmarkDate, t.LongAddress, t.SentByPost, t.WrittenOnBack, t.StampTornOff, t.IncrementNumber, t.RecordNumber, t.Description, t.State, t.Theme, t.Material, t.Size, t.Format, t.PostmarkYear, t.SendingPlace, t.Author, t.PrintingTechnique, t.PostcardDating, t.Edition, t.Rarity, t.Publisher, t.Saving, t.GuidePrice, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.PostmarkDate, t.LongAddress, t.SentByPost, t.WrittenOnBack, t.StampTornOff, t.IncrementNumber, t.RecordNumber, t.Description, t.State, t.Theme, t.Material, t.Size, t.Format, t.PostmarkYear, t.SendingPlace, t.Author, t.PrintingTechnique, t.PostcardDating, t.Edition, t.Rarity, t.Publisher, t.Saving, t.GuidePrice, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.PostmarkDate, t.LongAddress, t.SentByPost, t.WrittenOnBack, t.StampTornOff, t.IncrementNumber, t.RecordNumber, t.Description, t.State, t.Theme, t.Material, t.Size, t.Format, t.PostmarkYear, t.SendingPlace, t.Author, t.PrintingTechnique, t.PostcardDating, t.Edition, t.Rarity, t.Publisher, t.Saving, t.GuidePrice, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Digital, t.Sound, t.SmokeGenerator, t.Lighting, t.IncrementNumberShort, t.RecordNumberShort, t.Description, t.Material, t.Damages, t.Size, t.LengthOverBuffers, t.Designation, t.Species, t.ModelManufacturer, t.Literature, t.Epoch, t.Color, t.Vintage, t.Gauge, t.DecoderType, t.CouplingMount, t.Saving, t.Price, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.RailwayAdministration, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Numbered, t.IncrementNumberShort, t.RecordNumberShort, t.Description, t.Type, t.State, t.Material, t.Height, t.Weight, t.Width, t.Shape, t.Author, t.Literature, t.Color, t.YearNumber, t.ProducedPieces, t.Rarity, t.Manufacturer, t.Obverse, t.Reverse, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Sequence, t.Lottery, t.State, t.Series, t.Size, t.Number, t.LotteryTicketPrice, t.Marked, t.Literature, t.PrintingTechnique, t.PublishingHouse, t.PhotoYear, t.Pieces, t.Rarity, t.PrintingHouse, t.Prices, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.Draw, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Numbered, t.IncrementNumberShort, t.RecordNumberShort, t.Subject, t.Description, t.Material, t.Size, t.Weight, t.OwnedPieces, t.Manufacturer, t.Price, t.Saving, t.CurrentPrice, t.SellingPrice, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Numbered, t.OriginalCase, t.OriginalRibbon, t.IncrementNumberShort, t.RecordNumberShort, t.Description, t.Type, t.State, t.Material, t.Size, t.Weight, t.Author, t.Literature, t.Dated, t.PieceCount, t.Rarity, t.Manufacturer, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.Numbered, t.OriginalCase, t.IncrementNumberShort, t.RecordNumberShort, t.Description, t.Type, t.State, t.Material, t.Size, t.Weight, t.Author, t.Literature, t.Dated, t.PieceCount, t.Rarity, t.Manufacturer, t.Price, t.Saving, t.CatalogNumberShort, t.CurrentPrice, t.SellingPrice, t.Obverse, t.Reverse, t.Where, t.Quality, t.PurchasePrice, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Description, t.Type, t.State, t.Material, t.Height, t.Weight, t.Width, t.Shape, t.Author, t.Literature, t.Color, t.Currency, t.YearNumber, t.ProducedPieces, t.Manufacturer, t.Obverse, t.Reverse, t.StandardPriceLevel, t.AdvantageousPriceLevel, t.WholesalePriceLevel, t.Saving, t.ExchangeRate, t.CatalogNumberShort, t.Remaining, t.Note },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Description, t.Type, t.State, t.Material, t.Size, t.Weight, t.Author, t.Literature, t.Currency, t.YearNumber, t.ProducedPieces, t.Manufacturer, t.StandardPriceLevel, t.AdvantageousPriceLevel, t.WholesalePriceLevel, t.Saving, t.ExchangeRate, t.CatalogNumberShort, t.Reverse, t.Remaining, t.Note },
                new string[] { t.Date, t.Denomination, t.Year, t.Mint, t.IncrementNumberShort, t.RecordNumberShort, t.Material, t.DiameterShort, t.Weight, t.Author, t.Literature, t.Currency, t.Mintage, t.StandardPriceLevel, t.AdvantageousPriceLevel, t.WholesalePriceLevel, t.Occasion, t.ExchangeRate, t.Saving, t.CatalogNumberShort, t.Reverse, t.Where, t.Remaining, t.Note },
                new string[] { t.Date, t.Type, t.YearNumber, t.Minted, t.IncrementNumberShort, t.RecordNumberShort, t.Material, t.DiameterShort, t.Weight, t.Author, t.Literature, t.Currency, t.Mintage, t.StandardPriceLevel, t.AdvantageousPriceLevel, t.WholesalePriceLevel, t.Occasion, t.ExchangeRate, t.Saving, t.CatalogNumberShort, t.Reverse, t.Where, t.Remaining, t.Note },
                new string[] { t.Date, t.RatingShort, t.DifficultyShort, t.IncrementNumberShort, t.RecordNumberShort, t.Name, t.State, t.CaloriesPerServing, t.Joule, t.ServingCount, t.Author, t.Literature, t.Preserve, t.Freeze, t.PreparationTime, t.MinutesShort, t.Where, t.Note, t.Ingredients, t.Process },
                new string[] { t.Date, t.IncrementNumberShort, t.RecordNumberShort, t.Performer, t.Name, t.Publishers, t.PackagingType, t.Type, t.Edition, t.Medium, t.TotalTime, t.State, t.IssueYear, t.CreationTime, t.Publishing, t.Price, t.Saving, t.CurrentPrice, t.SellingPrice, t.Genre, t.Where, t.Quality, t.PurchasePrice, t.Note, t.PerformerList },
            };
        }

        /// <summary>
        /// Přiřadí poli se jménem field sloupec column.
        /// </summary>
        internal void Assign(string field, int column)
        {
            // GetField(string) finds only public fields and matches case exactly. For a name with
            // no such field it returns null, and the SetValue call then throws
            // NullReferenceException. The MintColumns constant is internal, so its name is not
            // found either, and callers must keep it away from this method. SetValue boxes column
            // into the named int field. For example, Assign("Diameter", 7) sets Diameter to 7. A
            // repeated name overwrites the earlier number, and fields never named keep their
            // default 0.
            GetType().GetField(field).SetValue(this, column);
        }
    }
}
