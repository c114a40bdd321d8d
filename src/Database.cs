/*
 * Keeps program settings in a one-row SQLite table inside Settings.ini next to the executable, and
 * runs commands and lookups against the measurement database named by Settings.DB_Name.
 * ReadSettings loads row id 1 into the static Settings object, and the Get helpers substitute a
 * default for each NULL column. SetIni and GetIni update or read one column of that same row, each
 * with its own short-lived connection. The data methods share the static DB, Command and Reader
 * fields: CreateCommand and CreateReader open a new connection and leave it in DB, and the caller
 * closes Reader and DB afterwards, as NajdiHodnotu, NajdiFix and CloseReader do. CheckInDB works
 * on whatever connection DB already holds.
 */
using System;
using System.Data.SQLite;

namespace EasySURV
{
    class Database
    {
        /// <summary>
        /// The path is built from the directory of the running assembly, so the file is found
        /// whatever the current working directory is. Despite the .ini extension, the file is
        /// opened as a SQLite database.
        /// </summary>
        public static string SettingsName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Settings.ini");
        public static string LangName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Language.lng");

        /// <summary>
        /// CreateReader, NajdiFix and CheckInDB store their reader here, and each new reader
        /// replaces the previous reference. Only one query result can therefore be read through
        /// this field at a time.
        /// </summary>
        public static SQLiteDataReader Reader; 
        /// <summary>
        /// Open, CommandExecute and CreateDB each assign a new connection here. CheckInDB and
        /// CloseReader use whichever connection the field holds at the moment they are called.
        /// </summary>
        public static SQLiteConnection DB;
        public static SQLiteCommand Command;
        public static WiewDB wiewDB = new WiewDB();

        //načte nastavení programu
        public static void ReadSettings()
        {
            // Any exception goes to Global.Chyba. Settings fields assigned before the failing step
            // keep their new values, and the remaining fields keep their previous ones.
            try
            {
                if (!System.IO.File.Exists(SettingsName))//vytvoří nastavení pokud neexistuje, se zakladyni nastavenim
                {
                    // A fresh settings file gets the table and a single row with only id = 1.
                    // Every other column stays NULL, so the next ReadSettings falls back to the
                    // defaults given below. On this first run the Settings fields are not assigned
                    // here at all.
                    SQLiteConnection.CreateFile(SettingsName);
                    SQLiteConnection DB_Settings = new SQLiteConnection("Data Source=" + SettingsName);
                    DB_Settings.Open();
                    SQLiteCommand Command_settings = DB_Settings.CreateCommand();
                    //vytvoťí tablku s nastavením
                    Command_settings.CommandText = "CREATE TABLE 'SETTINGS'(id INTEGER,DB_Name TEXT,BS_MeasMode INTEGER,BS_PocetMereni INTEGER,BS_Increment INTEGER,BS_IncrementHodnota INTEGER,BS_Code INTEGER,BS_PrismConstant REAL,BS_AIM INTEGER, BS_Height REAL,TMD_AIM INTEGER,TMD_Code INTEGER,TMD_PrismConstant REAL,TMD_Increment INTEGER,TMD_IncrementHodnota INTEGER,TMD_PocetMereni INTEGER,TMD_ToleranceMereni REAL,TMD_KrokMereni REAL,TMD_IntervalMereni INTEGER,TMD_ProdlevaMereni INTEGER,TMD_Height REAL, TMD_Offset REAL,TOPO_Code INTEGER,TOPO_Increment INTEGER,TOPO_IncrementHodnota INTEGER,TOPO_PrismConstant REAL,TOPO_AIM INTEGER,TOPO_Height REAL,TS_mode INTEGER,TMD_device INTEGER)";
                    Command_settings.ExecuteNonQuery();
                    // Only id is set. The WHERE id='1' lookups in this class still match this row,
                    // because SQLite applies the INTEGER column's affinity to the text '1' before
                    // comparing.
                    Command_settings.CommandText = "INSERT INTO 'SETTINGS'(id) VALUES(1)";
                    Command_settings.ExecuteNonQuery();
                    DB_Settings.Close();
                }
                else
                {
                    SQLiteConnection DB_Settings = new SQLiteConnection("Data Source=" + SettingsName);
                    DB_Settings.Open();
                    SQLiteCommand Command_settings = DB_Settings.CreateCommand();
                    Command_settings.CommandText = "SELECT * FROM 'SETTINGS' WHERE id='1'";//najde nastavení
                    // This local reader and connection shadow the static Reader and DB fields, so
                    // loading settings leaves the data methods' shared state untouched.
                    SQLiteDataReader Reader = Command_settings.ExecuteReader();
                    // The return value of Read is not checked, so row id 1 is expected to exist.
                    Reader.Read();
                    // GetString turns both NULL and empty text into "". A stored path that no
                    // longer exists on disk and a path that was never stored therefore both leave
                    // DB_Name empty.
                    string db=GetString(Reader["DB_Name"],"");//je vyplněn name db souboru
                    if (System.IO.File.Exists(db))//pokud existuje, tak je jméno dobré
                        Settings.DB_Name = db;
                    else//pokud ne, tak je název db prázdný->při startu se zeptá na soubor
                        Settings.DB_Name = "";
                    //nacteni vseho nastaveni
                    Settings.BS.MeasMode = GetInt(Reader["BS_MeasMode"],0);
                    Settings.BS.PocetMereni = GetInt(Reader["BS_PocetMereni"], 1);
                    Settings.BS.Increment = GetInt(Reader["BS_Increment"], 0);
                    Settings.BS.IncrementHodnota = GetInt(Reader["BS_IncrementHodnota"],1);
                    Settings.BS.Code = GetInt(Reader["BS_Code"], 0);
                    // The column is REAL but is read through GetInt. Convert.ToInt32 rounds a
                    // stored double to the nearest whole number, with halves going to the even
                    // neighbour: 17.5 gives 18 and -30.5 gives -30.
                    Settings.BS.PrismConstant = GetInt(Reader["BS_PrismConstant"], 0);
                    Settings.BS.AIM = GetInt(Reader["BS_AIM"],0);
                    Settings.BS.Height = GetDouble(Reader["BS_Height"], 0.5);

                    Settings.TMD.Code = GetInt(Reader["TMD_Code"], 0);
                    Settings.TMD.PrismConstant = GetInt(Reader["TMD_PrismConstant"], 0);
                    Settings.TMD.Increment = GetInt(Reader["TMD_Increment"], 0);
                    Settings.TMD.IncrementHodnota = GetInt(Reader["TMD_IncrementHodnota"], 1);
                    // When a column is NULL, as in the row created on the first run, these
                    // fallbacks apply: for example 3 for the measurement count and 0.003 for the
                    // tolerance.
                    Settings.TMD.PocetMereni = GetInt(Reader["TMD_PocetMereni"], 3);
                    Settings.TMD.ToleranceMereni = GetDouble(Reader["TMD_ToleranceMereni"], 0.003);
                    Settings.TMD.KrokMereni = GetDouble(Reader["TMD_KrokMereni"], 6);
                    Settings.TMD.IntervalMereni = GetInt(Reader["TMD_IntervalMereni"], 3);
                    Settings.TMD.ProdlevaMereni = GetInt(Reader["TMD_ProdlevaMereni"], 3);
                    Settings.TMD.Height = GetDouble(Reader["TMD_Height"], 0.0);
                    Settings.TMD.Offset = GetDouble(Reader["TMD_Offset"], 0.0);

                    Settings.TOPO.Code = GetInt(Reader["TOPO_Code"], 0);
                    Settings.TOPO.Increment = GetInt(Reader["TOPO_Increment"], 0);
                    Settings.TOPO.IncrementHodnota = GetInt(Reader["TOPO_IncrementHodnota"], 1);
                    Settings.TOPO.PrismConstant = GetInt(Reader["TOPO_PrismConstant"], 0);
                    Settings.TOPO.AIM = GetInt(Reader["TOPO_AIM"], 0);
                    Settings.TOPO.Height = GetDouble(Reader["TOPO_Height"], 0.5);

                    Settings.TS_mode = GetInt(Reader["TS_mode"], 0);
                    Settings.TMD_device = GetInt(Reader["TMD_device"], 0);

                    Reader.Close();
                    DB_Settings.Close();
                }
            }

            catch (Exception x)
            {
                Global.Chyba(x.Message);
            }
            
        }

        //převádí z databáze na hodnotu
        public static string GetString(object o,string navrat)
        {
            // The check compares against DBNull.Value. A plain C# null passes on to
            // Convert.ToString, which returns an empty string, so that case also ends in navrat.
            if (o == System.DBNull.Value)
                return navrat;
            else
            {
                string temp = Convert.ToString(o);
                if (temp == "")
                    return navrat;
                else
                    return temp;
            }
        }

        /// <summary>
        /// Non-numeric text makes Convert throw. The caller has to catch it, as ReadSettings does.
        /// </summary>
        public static int GetInt(object o,int navrat)
        {
            // Only DBNull yields navrat. A C# null reaches Convert.ToInt32, which returns 0. For
            // example, GetInt(DBNull.Value, 3) gives 3, and an INTEGER column value 7 given as a
            // long gives 7.
            if (o == System.DBNull.Value)
                return navrat;
            else
                return Convert.ToInt32(o);
        }

        /// <summary>
        /// A REAL column arrives as a double and is returned as it is. A text value is parsed with
        /// the current culture's number format, and Convert throws if the text is not a number.
        /// </summary>
        public static double GetDouble(object o, double navrat)
        {
            if (o == System.DBNull.Value)
                return navrat;
            else
                return Convert.ToDouble(o);
        }

        /// <summary>
        /// Formats the number with the current culture: 2.5 with "0.00" gives "2.50", or "2,50"
        /// where the culture uses a comma. NULL gives navrat without any formatting.
        /// </summary>
        public static string GetDouble(object o, string format, string navrat)
        {
            if (o == System.DBNull.Value)
                return navrat;
            else
            {
                string temp = Convert.ToDouble(o).ToString(format);
                if (temp == "")
                    return navrat;
                else
                    return temp;
            }
        }

        /// <summary>
        /// This overload, chosen by its single string parameter, reports only whether the text
        /// parses as a double under the current culture. Null or "" makes Parse throw, so the
        /// method returns false.
        /// </summary>
        public static bool GetDouble(string cislo)
        {
            try 
            {
                double.Parse(cislo);
                return true;
            }
            catch { return false; }
        }

        //zmena v nastaveni
        public static void SetIni(string key,string Value)
        {
            // Each call opens its own connection to Settings.ini, updates one column of row 1 and
            // closes the connection. The key is written into the SQL text and must name a SETTINGS
            // column, while the string value is passed as a parameter.
            SQLiteConnection DB_Settings = new SQLiteConnection("Data Source=" + SettingsName);
            DB_Settings.Open();
            SQLiteCommand Command_settings = DB_Settings.CreateCommand();
            Command_settings.CommandText = "UPDATE 'SETTINGS' SET " + key + "=@value WHERE id='1'";
            Command_settings.Parameters.AddWithValue("@value", Value);
            Command_settings.ExecuteNonQuery();
            DB_Settings.Close();
        }
        public static void SetIni(string key, int Value)
        {
            SQLiteConnection DB_Settings = new SQLiteConnection("Data Source=" + SettingsName);
            DB_Settings.Open();
            SQLiteCommand Command_settings = DB_Settings.CreateCommand();
            // An int's ToString has no decimal separator, so the literal placed in the SQL text
            // stays a single number.
            Command_settings.CommandText = "UPDATE 'SETTINGS' SET " + key + "=" + Value.ToString() + " WHERE id='1'";
            Command_settings.ExecuteNonQuery();
            DB_Settings.Close();
        }
        public static void SetIni(string key, double Value)
        {
            SQLiteConnection DB_Settings = new SQLiteConnection("Data Source=" + SettingsName);
            DB_Settings.Open();
            SQLiteCommand Command_settings = DB_Settings.CreateCommand();
            // The invariant culture writes 0.003 with a point. A culture with a comma separator
            // would produce 0,003, which SQL does not read as one number.
            Command_settings.CommandText = "UPDATE 'SETTINGS' SET " + key + "=" + Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE id='1'";
            Command_settings.ExecuteNonQuery();
            DB_Settings.Close();
        }

        //hledani v nastaveni
        public static string GetIni(string key)
        {
            SQLiteConnection DB_Settings = new SQLiteConnection("Data Source=" + SettingsName);
            DB_Settings.Open();
            SQLiteCommand Command_settings = DB_Settings.CreateCommand();
            // The column comes back as text through ToString. NULL gives "" because DBNull's
            // ToString is empty, and a REAL value is formatted in the current culture.
            Command_settings.CommandText = "SELECT " + key + " FROM 'SETTINGS' WHERE id='1'";
            SQLiteDataReader Reader = Command_settings.ExecuteReader();
            Reader.Read();
            string value = Reader.GetValue(0).ToString();
            Reader.Close();
            DB_Settings.Close();
            return value;
        }

        //metody na práci s databází
        #region Metody
        //vytvoření nové databáze
        public static void CreateDB()
        {
            try
            {
                // Any exception while creating the file or the tables clears Settings.DB_Name.
                // ReadSettings uses the same empty value for a stored path that does not exist.
                SQLiteConnection.CreateFile(Settings.DB_Name);
                DB = new SQLiteConnection("Data Source=" + Settings.DB_Name);
                DB.Open();
                SQLiteCommand Command = DB.CreateCommand();
                // ind is assigned automatically on insert. In FIX, id is the primary key, so
                // inserting a second row with an existing id fails.
                Command.CommandText = "CREATE TABLE 'DATA'(ind INTEGER PRIMARY KEY AUTOINCREMENT,time TEXT,date TEXT,occ TEXT,id TEXT,typ TEXT,track TEXT,h REAL,hz REAL,va REAL,sd REAL,pc REAL,gauge REAL,cant REAL,odo REAL,xp REAL,yp REAL,zp REAL,xt REAL,yt REAL,zt REAL,shift REAL,lift REAL,lift_l REAL,lift_r REAL,st REAL,def_st REAL,code TEXT,occ_typ INTEGER,mp REAL,mz REAL,ms REAL,ori_posun REAL,scale REAL,occ_H_use INTEGER,occ_V_use INTEGER)";
                Command.ExecuteNonQuery();
                Command.CommandText = "CREATE TABLE 'FIX'(id TEXT PRIMARY KEY,time TEXT,date TEXT,x REAL,y REAL,z REAL,code TEXT,file TEXT)";
                Command.ExecuteNonQuery();
                DB.Close();
            }
            catch (System.Exception) 
            {
                Settings.DB_Name = "";
            }
        }

        //provede jeden příkaz v databazi
        public static void CommandExecute(string command)
        {
            try
            {
                // A command that did not run closes the connection and shows its error.
                DB = new SQLiteConnection("Data Source=" + Settings.DB_Name);
                // Each call opens a new connection for one statement and closes it. With no
                // explicit transaction, SQLite commits that statement on its own.
                DB.Open();
                Command = DB.CreateCommand();
                Command.CommandText = command;
                Command.ExecuteNonQuery();
                DB.Close();
            }
            catch (System.Exception x)
            {
                DB.Close();
                Global.Chyba(x.Message);
            }
        }

        //uloží statemend (příkaz v dataáZi) do proměnné command
        public static void CreateCommand(string command)
        {
            // Leaves DB open and Command prepared but not yet run. The caller adds any parameters,
            // executes the command and closes DB, as NajdiFix does.
            try{
            Open(); 
            Command = DB.CreateCommand();
            Command.CommandText = command;
            }
            catch (System.Exception) { }
        }

        //otevře spojení s databázi, metoda jen na (možné)vylepšení
        public static void Open()
        {
            try
            {
                // Every call creates a new connection object from the current Settings.DB_Name, so
                // a changed file name takes effect on the next call.
                DB = new SQLiteConnection("Data Source=" + Settings.DB_Name);
                DB.Open();
            }
            catch (System.Exception) { }
        }

        //zpracuje statement v databázi dle parametru command, funcionalita shodná s CreateCommand, ale výsledek je uložen do Readeru
        public static void CreateReader(string command)
        {
            try
            {
                Open(); 
                Command = DB.CreateCommand();
                Command.CommandText = command;
                // Leaves Reader positioned before the first row with DB still open. The caller
                // reads from it and then closes both, for example through CloseReader.
                Reader = Command.ExecuteReader();
            }
            catch (System.Exception) { }
        }

        //uzavře Reader a connection, totální ukončení spojení s db
        public static void CloseReader()
        {
            // The reader is closed before the connection it reads from.
            Reader.Close();
            DB.Close();
        }

        //hledá odpověď v db dle CommandText a vrací výsledek jako string
        #endregion
        public static string NajdiHodnotu(string CommandText)
        {
            string value = "";
            try
            {
                CreateReader(CommandText);
                // Only the first column of the first row is returned; a NULL value or no row gives
                // "". For example, SELECT COUNT(*) FROM DATA on an empty table returns "0".
                if (Reader.Read()) value = GetString(Reader[0],"");
                Reader.Close(); 
                DB.Close();
                return value;
            }
            catch (System.Exception x)
            {
                Global.Chyba(x.Message);
                return value;
            }
        }

        //hledá do databáze fixním bod, pokud existuje, tak uloží do proměnných typ (1 fixní, 0 stanovisko), X,Y,Z
        //jinak vrací ""
        public static string NajdiFix(string cb)
        {
            string value = "";
            try
            {
                // FIX.id is the primary key, so at most one row can match. Column 0 is the id
                // itself, so a match returns the stored id.
                CreateCommand("SELECT * FROM 'FIX' WHERE id=@id");
                Command.Parameters.AddWithValue("@id", cb);
                Reader = Command.ExecuteReader();
                if (Reader.Read()) value = GetString(Reader[0],"");
                // Stanovisko fields are set only when a row matched; otherwise they keep their
                // earlier values. A NULL coordinate becomes NaN.
                if (value != "")
                {
                    Stanovisko.typ = 1;
                    Stanovisko.X = GetDouble(Reader["x"],double.NaN);
                    Stanovisko.Y = GetDouble(Reader["y"],double.NaN);
                    Stanovisko.Z = GetDouble(Reader["z"],double.NaN);
                }
                Reader.Close(); 
                DB.Close();
                return value;
            }
            catch (System.Exception x)
            {
                Global.Chyba(x.Message);
                return value;
            }
        }

        //ověřuje zda v databázi v reaslné sestáuvající DB se parametr Command se vrací něco jiného jak 0
        //nelze použít pouze commad->nutno použít REader
        
        public static string CheckInDB(string CommandText)
        {
            string value = "";
            try
            {
                // Uses the connection DB already holds, without calling Open. Only the reader is
                // closed here, so the connection stays open for the caller.
                Command = DB.CreateCommand();
                Command.CommandText = CommandText;
                Reader = Command.ExecuteReader();
                if (Reader.Read()) value = GetString(Reader[0],"");
                Reader.Close(); 
                return value;
            }
            catch (System.Exception x)
            {
                Global.Chyba(x.Message);
                return value;
            }
        }
    }
}
