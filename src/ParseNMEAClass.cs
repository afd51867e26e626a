/*
 * Turns raw receiver text into parsed state. ParseNMEA takes one buffer, cuts out its first line,
 * checks the XOR checksum of '$' and '+' sentences, and hands the data part to a handler chosen by
 * substring tests. The handlers write into objects this parser keeps: location, satellite list,
 * channel list, time group, velocity, sensor raw data and jamming strings. The owning MainForm
 * reads these through getters, and some handlers call back into that form to report chip, firmware
 * and mode. In-use flags depend on order within each epoch: GGA empties the pending in-use list,
 * GSA sentences fill it, and the last GSV message of a group applies it. Satellites leave the list
 * through UpdateSatelliteList, ClearSatelliteList, ResetData or a startup sentence; channels leave
 * through UpdateChannelList.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;


namespace QuaroRo
{
    /// <summary>
    /// Holds all decoded receiver state between calls, so one instance must see the whole sentence
    /// stream in order. Nothing here locks, so calls are expected to come from a single caller at a
    /// time.
    /// </summary>
    public class ParseNMEAClass
    {
        /// <summary>
        /// The form is both a source of state (chipVersion, fwVersion, optional child forms) and a
        /// sink (SetChip, SetGSTPMode, outputErr, version fields), so the parser cannot run without
        /// it.
        /// </summary>
        private MainForm parentForm;

        private const int SVTIMEOUT = 100; //satellite timeout value
        /// <summary>
        /// UpdateChannelList removes a channel once its Timeout is greater than this; a channel at
        /// 10 stays and one at 11 goes.
        /// </summary>
        private const int CHTIMEOUT = 10; //channel timeout value

        //GSV
        private ArrayList SatelliteList;
        /// <summary>
        /// Set inside ProcessStartup from parentForm.chipVersion. When chipVersion matches none of
        /// the listed values, the value from the previous call stays, starting at 0.
        /// </summary>
        private int nChipVendor = 0;

        //GGA, GSA, RMC
        private CLocation LocationOne;

        //UDR RAW
        private CUDRRawData UDRRawData;

        /// <summary>
        /// Bit flags: ProcessNMEA ORs in 1 on each GGA and 2 on each RMC, so the value is 3 once
        /// both have been seen. Nothing in this class clears it again, including ResetData.
        /// </summary>
        private int GGARMC;

        //PMTK500
        private float UpdateRate;

        //GSA,GSV
        private float CNHigh;
        /// <summary>
        /// Highest and lowest CNR among in-use satellites that have a CNR. Both are recomputed only
        /// on the last GSV message of a group and stay unchanged between groups.
        /// </summary>
        private float CNLow;

        //Startup
        private int Startup;

        //PMTKCHL
        private ArrayList ChannelList;

        //PMTKGRP
        private CGroup GroupOne;

        //PMTKVNED
        private CVelocity VelocityOne;

        //GNJAM
        public string GNJAM_Sat = "N/A";
        /// <summary>
        /// These strings start as "N/A", are replaced on each GNJAM sentence with five or more
        /// fields, and are read directly by other code as public fields.
        /// </summary>
        public string GNJAM_Hz = "N/A";
        public string GNJAM_Power = "N/A";

        /// <summary>
        /// Pending in-use set for the current epoch, as (PRN, nationality code) pairs. ProcessGSA
        /// appends to it, ProcessGGA and ResetData empty it, and the final GSV message of a group
        /// reads it to set InUse on each satellite.
        /// </summary>
        private List<Tuple<int, int>> InUseSAT;


        /// <summary>
        /// Creates every container and object up front so that getters never return null.
        /// UpdateRate starts at 1.0, the same value ResetData restores.
        /// </summary>
        public ParseNMEAClass(MainForm frm)
        {
            parentForm = frm;

            SatelliteList = new ArrayList();
            LocationOne = new CLocation();
            UDRRawData = new CUDRRawData();

            GGARMC = 0;

            UpdateRate = 1.0f;

            CNHigh = 0.0f;
            CNLow = 0.0f;

            Startup = 0;

            ChannelList = new ArrayList();
            GroupOne = new CGroup();
            VelocityOne = new CVelocity();

            InUseSAT = new List<Tuple<int, int>>();
        }


        //return the number of in view satellite
        public int GetInView()
        {
            // Counts every entry in the list, whatever its system or in-use state, so satellites
            // stay counted until UpdateSatelliteList, a clear or a reset removes them.
            return SatelliteList.Count;
        }


        //return the number of in use satellite
        public int GetInUse()
        {
            // Walks the whole list and counts entries with InUse set. CheckInUse at the end of the
            // class counts the same way.
            int count = 0;
            CSatellite oneItem;

            for (int i = 0; i < SatelliteList.Count; i++)
            {
                oneItem = (CSatellite)SatelliteList[i];

                if (oneItem.InUse) count++;

            }

            return count;
        }


        //check if a string is Hex
        private bool IsNumeric(string strNumber)
        {

            // The pattern matches only when the whole string is one or more hex digits. "5B"
            // passes; "" and "5G" fail. The checksum paths use it before converting with base 16.
            Regex objNotWholePattern = new Regex(@"\A\b[0-9a-fA-F]+\b\Z");

            return objNotWholePattern.IsMatch(strNumber);

        }


        //get location infomation
        public CLocation GetLocation()
        {
            return LocationOne;
        }
        public CUDRRawData GetUDRRawData()
        {
            return UDRRawData;
        }

        //get satellite list
        public ArrayList GetSatelliteList()
        {
            // Returns the ArrayList itself rather than a copy, so changes the caller makes show up
            // in the parser's own list.
            return SatelliteList;
        }
        //set satellite list
        public void SetSatelliteList(ArrayList al)
        {
            // Replaces the list the parser writes to; later GSV, GSA and timeout calls act on the
            // given list.
            SatelliteList = al;
        }


        //get channel list
        public ArrayList GetChannelList()
        {
            return ChannelList;
        }
        //set channel list
        public void SetChannelList(ArrayList al)
        {
            // As with the satellite list, later PMTKCHL sentences and UpdateChannelList act on
            // whatever list is set here.
            ChannelList = al;
        }


        //reset the data
        public void ResetData()
        {
            // Clears per-fix data only. ChannelList, GGARMC, CNHigh, CNLow, Startup, the group,
            // the velocity and the jamming strings keep their values.
            SatelliteList.Clear();
            LocationOne.Reset();
            UDRRawData.Reset();
            UpdateRate = 1.0f;
            InUseSAT.Clear();
        }


        public int GetStartup()
        {
            return Startup;
        }


        public void SetStartup(int value)
        {
            // ProcessStartup only ever sets Startup to 1, so this setter is how the caller puts it
            // back to 0 after handling a restart.
            Startup = value;
        }


        public float GetCNHigh()
        {
            return CNHigh;
        }


        public float GetCNLow()
        {
            return CNLow;
        }


        public int GetGGARMC()
        {
            // Returns the GGA/RMC bit flags: 1 means GGA seen, 2 means RMC seen, and 3 means both.
            return GGARMC;
        }
        public float GetUpdateRate()
        {
            // Returns the fix interval in seconds as set from PMTK500. For example, 200 ms is
            // stored as 0.2.
            return UpdateRate;
        }
        public CGroup GetCGroup()
        {
            return GroupOne;
        }
        public CVelocity GetCVelocity()
        {
            return VelocityOne;
        }

        /// <summary>
        /// process one sentence: check its format and checksum, then dispatch it by its type
        /// </summary>
        /// <param name="nmea">a string of NMEA sentence</param>
        /// <returns>the processed sentence, or the text with an error mark</returns>
        public string ParseNMEA(string nmea)
        {
            string[] tempArray;
            string[] tempArray2;
            string tarString = "";

            // A buffer containing "Unknown" is reported to the form with chip code 6 and returned
            // unchanged, before any line or checksum handling.
            if (nmea.Contains("Unknown"))
            {
                parentForm.SetChip(6, "");
                return nmea;

            }

            // Most chips end lines with "\r\n". A buffer without it is accepted only for
            // chipVersion 8, or for chipVersion -1 or 9 when it has both "\r\0" and a '$'; in that
            // case SetChip(8, fwVersion) is called first. Any other case returns just "
            // (NOT_SENTENCE)", because tarString is still empty.
            if (!nmea.Contains("\r\n"))
            {
                if (parentForm.chipVersion == -1 || parentForm.chipVersion == 9)
                {
                    if (nmea.Contains("\r\0") && nmea.Contains("$"))
                        parentForm.SetChip(8, parentForm.fwVersion);
                    else
                        return (tarString + " (NOT_SENTENCE)");
                }
                else if (parentForm.chipVersion != 8)
                    return (tarString + " (NOT_SENTENCE)");
            }


            //select one sentence
            // if x720 EOL="\r" others EOL="\r\n"
            int index = 0;
            // Only the first terminator is used. Text after it in the same buffer is left out of
            // the rebuilt sentence below, so each call handles one line.
            if (parentForm.chipVersion == 8)
                index = nmea.IndexOf("\r\0");
            else
                index = nmea.IndexOf("\r\n");

            //there is no EOL in string
            if (index == -1)
                return (tarString + " (NOT_SENTENCE)");
            else
            {
                // tarString is the first line without its terminator. An empty first line, such as
                // a buffer starting with "\r\n", returns "" at once.
                tarString = nmea.Substring(0, index);
                if (tarString == "")
                    return "";
                string str;

                // '@' lines, and Sony '[' status lines with no checksum, skip the checksum. str is
                // then the whole line, '@' included, and it still goes through the dispatch below.
                if (tarString[0] == '@' || (tarString[0] == '[' && !tarString.Contains("*")))
                {
                    str = tarString;
                    nmea = str + Environment.NewLine;

                }

                //long nmea format
                else if (tarString[0] == '+')
                {
                    // Is it the start of checksum value in tarString?
                    if (tarString.LastIndexOf("*") >= 0)
                    {
                        // The last '*' in the first line marks where the checksum starts. The last
                        // '+' before it marks where the sentence starts, so any leading noise such
                        // as "xx+ABC*hh" is dropped and nmea begins at '+'.
                        index = tarString.LastIndexOf("*");
                        tarString = nmea.Substring(0, index);
                        if (tarString.LastIndexOf("+") >= 0)
                        {
                            index = tarString.LastIndexOf("+");
                            nmea = nmea.Substring(index);
                        }
                        else
                            return (tarString + " (FORMAT_ERROR-2)");
                    }
                    else
                        return (tarString + " (FORMAT_ERROR-1)");

                    // Presume NMEA format.
                    // Split NMEA to checksum value and other data part.
                    tempArray = nmea.Split(new char[] { '*' });

                    if (tempArray.Length > 1)
                    {
                        if (!nmea.Contains("+"))
                            return (tarString + " (FORMAT_ERROR-3)");
                    }
                    else
                        return (tarString + " (FORMAT_ERROR-3)");
                    // tempArray[1] is the checksum plus everything after it. Splitting on '\r'
                    // keeps only the hex digits, e.g. "5B\r\n..." gives "5B".
                    tempArray2 = tempArray[1].Split(new char[] { '\r' });
                    if (!this.IsNumeric(tempArray2[0]))
                    {
                        return (tarString + " (CHECKSUM_ERROR)");
                    }

                    int nmeaChkSum = 0;
                    try
                    {
                        // Base-16 conversion into a 16-bit value. A hex string longer than four
                        // digits overflows, is caught, is logged to the console and the form, and
                        // returns the incorrect-checksum mark.
                        nmeaChkSum = Convert.ToInt16(tempArray2[0], 16);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Checksum error " + e);
                        parentForm.outputErr(this.GetType().Name + " " + e);
                        return (tarString + " (CHECKSUM_INCORRCT_ERROR)");
                    }

                    // Calculate checksum value of data part.
                    str = tempArray[0].Substring(1);
                    // The checksum is the XOR of every character between the leading '+' and the
                    // '*'. For the data "AB", 0x41 ^ 0x42 = 0x03, so "*03" matches.
                    int chkSum = 0;
                    for (int i = 0; i < str.Length; i++)
                        chkSum ^= Convert.ToByte(str[i]);

                    if (nmeaChkSum != chkSum)
                        return (tarString + " (CHECKSUM_INCORRCT_ERROR)");
                    // Rebuilds the sentence as exactly one line, so the dispatch tests below see
                    // only this sentence and not any later text from the buffer.
                    nmea = "+" + str + "*" + tempArray2[0] + "\r\n";
                }

                //standard NMEA format
                else
                {
                    // Is it the start of checksum value in tarString?
                    if (tarString.LastIndexOf("*") >= 0)
                    {
                        // As in the '+' path: the last '*' in the line and the last '$' before it
                        // frame the sentence. In "xx$GPGGA,...*hh", nmea is cut to start at '$',
                        // and a line with no '$' before the '*' returns FORMAT_ERROR-2.
                        index = tarString.LastIndexOf("*");
                        tarString = nmea.Substring(0, index);
                        if (tarString.LastIndexOf("$") >= 0)
                        {
                            index = tarString.LastIndexOf("$");
                            nmea = nmea.Substring(index);
                        }
                        else
                            return (tarString + " (FORMAT_ERROR-2)");
                    }
                    else
                        return (tarString + " (FORMAT_ERROR-1)");

                    // Presume NMEA format.
                    // Split NMEA to checksum value and other data part.
                    tempArray = nmea.Split(new char[] { '*' });

                    if (tempArray.Length > 1)
                    {
                        if (!nmea.Contains("$"))
                            return (tarString + " (FORMAT_ERROR-3)");
                    }
                    else
                        return (tarString + " (FORMAT_ERROR-3)");
                    // Same trimming as the '+' path: the hex digits after '*' are kept up to the
                    // first '\r'.
                    tempArray2 = tempArray[1].Split(new char[] { '\r' });
                    if (!this.IsNumeric(tempArray2[0]))
                    {
                        return (tarString + " (CHECKSUM_ERROR)");
                    }

                    int nmeaChkSum = 0;
                    try
                    {
                        // Same overflow handling as the '+' path: a checksum over four hex digits
                        // ends in the incorrect-checksum mark.
                        nmeaChkSum = Convert.ToInt16(tempArray2[0], 16);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Checksum error " + e);
                        parentForm.outputErr(this.GetType().Name + " " + e);
                        return (tarString + " (CHECKSUM_INCORRCT_ERROR)");
                    }

                    // Calculate checksum value of data part.
                    str = tempArray[0].Substring(1);
                    // Same XOR over the data between '$' and '*'. For "$GPGGA,...*hh", str is
                    // "GPGGA,..." and it becomes the handlers' input, so field 0 is the talker
                    // plus sentence type.
                    int chkSum = 0;
                    for (int i = 0; i < str.Length; i++)
                        chkSum ^= Convert.ToByte(str[i]);

                    // On a mismatch this path returns only the bare mark, without the sentence
                    // text that the other error returns carry.
                    if (nmeaChkSum != chkSum)
                        return "CHECKSUM_INCORRCT_ERROR";
                    // The returned value is the cleaned single-line sentence with its original
                    // checksum digits and a "\r\n" terminator.
                    nmea = "$" + str + "*" + tempArray2[0] + "\r\n";
                }

                // Determine which type of sentence it is and parse it.
                if (nmea.Contains("GGA"))
                {
                    // The tests are substring searches over the whole rebuilt sentence and are
                    // tried in order, so the first match wins. A sentence that contains "GGA"
                    // anywhere is handled as GGA before any later test. Handlers receive str, the
                    // text without '$' and checksum, except where nmea is passed. Their return
                    // codes are not checked here.
                    ProcessGGA(str);
                    GGARMC |= 1;
                }
                else if (nmea.Contains("GSA"))
                    ProcessGSA(str);
                else if (nmea.Contains("GSV"))
                    ProcessGSV(str);
                else if (nmea.Contains("RMC"))
                {
                    ProcessRMC(str);
                    GGARMC |= 2;
                }
                else if (nmea.Contains("GNJAM"))
                    ProcessGNJAM(nmea);
                else if (nmea.Contains("VTG"))
                    ProcessVTG(str);
                else if (nmea.Contains("PMTK500"))
                    ProcessQueryUpdateRate(str);
                else if (nmea.Contains("PMTK011"))
                    ProcessStartup(str);
                else if (nmea.Contains("PMTKCHL"))
                    ProcessPMTKCHL(str);
                else if (nmea.Contains("PMTKGRP"))
                    ProcessPMTKGRP(str);
                else if (nmea.Contains("PMTKVNED"))
                    ProcessPMTKVNED(str);
                else if (nmea.Contains("GNTXT") || nmea.Contains("GPTXT"))
                {
                    // TXT sentences go through the startup check. A TXT that also contains "inv
                    // format" reports chip code 7 to the form.
                    ProcessStartup(str);
                    if (nmea.Contains("inv format"))
                        parentForm.SetChip(7, "ublox fw");

                }
                else if (nmea.Contains("GCD") || nmea.Contains("GSR") || nmea.Contains("GSW") || nmea.Contains("GSP"))
                    ProcessStartup(str);
                else if (nmea.Contains("PSWITXT,START"))
                    ProcessStartup(nmea);

                else if (nmea.Contains("PMTK705") && (nmea.Contains(',')))
                    ParseFWCMD(1, str);
                else if (nmea.Contains("PHD,0A,05,A") && (nmea.Split(new char[] { ',' }).Length > 5))
                    ParseFWCMD(2, str);
                else if (nmea.Contains("+GNSS"))
                {
                    // Every "+GNSS" sentence is first forwarded to the command form when it is
                    // open; the checks below then choose at most one further action.
                    if (parentForm.Get_SonySDKCMDForm() != null)
                        parentForm.Get_SonySDKCMDForm().GetACK(nmea);
                    if (nmea.Contains("+GNSSVERS,"))
                        ParseFWCMD(3, str);
                    else if (nmea.Contains("+GNSSSTOP"))
                        parentForm.SetGSTPMode(true);
                    else if (nmea.Contains("LLE") && nmea.Split(new char[] { ',' }).Length > 3 && parentForm.Sony_Assist_CEP != null)
                    {
                        // An LLE reply with more than three fields updates the assist data's
                        // expiration when that object exists. An SLP reply with OK empties the
                        // satellite list.
                        parentForm.Sony_Assist_CEP.updateExpirationDate(nmea);
                    }
                    else if (nmea.Contains("SLP") && nmea.Contains("OK"))
                        ClearSatelliteList();
                }
                else if (nmea.Contains("PSWI"))
                {
                    // PSWI sentences containing "USEN" are read as sensor raw data. Other PSWI
                    // sentences containing "RAW" go to the raw GNSS form when it is open.
                    if (nmea.Contains("USEN"))
                        ParseRawDR(str);
                    else if (nmea.Contains("RAW") && parentForm.SonyRawGNSSForm != null)
                    {
                        parentForm.SonyRawGNSSForm.getXSRAWData(str);
                    }
                }
                else if (nmea.Contains("GSTP"))
                    parentForm.SetGSTPMode(true);
                else if (nmea.Contains("PSUDA"))
                    ParsePSUDA(str);


                // Sentence types that match no test still pass the checksum and come back
                // unchanged, so the caller cannot tell handled sentences from unhandled ones by
                // the return value.
                return nmea;
            }
        }

        /// <summary>
        /// Reads field 1 as the calibration value when there are at least four fields. The sensor
        /// form, if open, is then given the shared raw-data object even when nothing was parsed.
        /// </summary>
        private void ParsePSUDA(string str)
        {
            string[] tempArray = str.Split(new char[] { ',' });
            if (tempArray.Length > 3)
            {
                int result;
                if (int.TryParse(tempArray[1], out result))
                    UDRRawData.Calibration = result;
            }
            if (parentForm.SensorForm != null)
            {
                parentForm.SensorForm.updateData(UDRRawData);
            }
        }

        /// <summary>
        /// Needs at least 14 fields: field 2 is the time string, fields 3 to 12 are floats and
        /// field 13 is the calibration integer. A field that fails to parse keeps its previous
        /// value, so one bad field does not reset the others.
        /// </summary>
        private void ParseRawDR(string str)
        {
            string[] tempArray = str.Split(new char[] { ',' });
            if (tempArray.Length > 13)
            {
                UDRRawData.Time = tempArray[2];

                int result;
                float _result;
                if (float.TryParse(tempArray[3], out _result))
                    UDRRawData.Thermal_inf = _result;
                if (float.TryParse(tempArray[4], out _result))
                    UDRRawData.acc_X = _result;
                if (float.TryParse(tempArray[5], out _result))
                    UDRRawData.acc_Y = _result;
                if (float.TryParse(tempArray[6], out _result))
                    UDRRawData.acc_Z = _result;
                if (float.TryParse(tempArray[7], out _result))
                    UDRRawData.ang_X = _result;
                if (float.TryParse(tempArray[8], out _result))
                    UDRRawData.ang_Y = _result;
                if (float.TryParse(tempArray[9], out _result))
                    UDRRawData.ang_Z = _result;
                if (float.TryParse(tempArray[10], out _result))
                    UDRRawData.Roll = _result;
                if (float.TryParse(tempArray[11], out _result))
                    UDRRawData.Pitch = _result;
                if (float.TryParse(tempArray[12], out _result))
                    UDRRawData.Heading = _result;
                if (int.TryParse(tempArray[13], out result))
                    UDRRawData.Calibration = result;

            }
            // Runs even when the sentence was too short, so the sensor form can be refreshed with
            // unchanged data.
            if (parentForm.SensorForm != null)
            {
                parentForm.SensorForm.updateData(UDRRawData);
            }
        }

        /// <summary>
        /// The chip argument picks one of three reply layouts, matching the three dispatch calls: 1
        /// for PMTK705, 2 for the PHD reply, 3 for "+GNSSVERS". The version string is taken from a
        /// fixed field and reported to the form through SetChip.
        /// </summary>
        private void ParseFWCMD(int chip, string nmea)
        {
            string FWver;
            if (chip == 1)
            {
                // Fields 1 and 2 are joined with a comma to form the version. The chip code sent
                // to the form depends on whether the sentence contains "XM", "XA" or neither.
                FWver = nmea.Split(new char[] { ',' })[1] + "," + nmea.Split(new char[] { ',' })[2];
                if (nmea.Contains("XM"))
                    parentForm.SetChip(0, FWver);
                else if (nmea.Contains("XA"))
                    parentForm.SetChip(1, FWver);
                else
                    parentForm.SetChip(3, FWver);
                // MTKChipVersion is set only when the version contains one of the two substrings;
                // otherwise the form's earlier value stays.
                if (FWver.Contains("3333"))
                    parentForm.MTKChipVersion = 0;
                else if (FWver.Contains("3339"))
                    parentForm.MTKChipVersion = 1;
            }
            else if (chip == 2)
            {
                // Field 5 is the version; dispatch only calls here when the sentence has more than
                // five comma-separated fields.
                FWver = nmea.Split(new char[] { ',' })[5];
                parentForm.SetChip(2, FWver);
            }
            else if (chip == 3)
            {
                // A "+GNSSVERS" reply containing "Done" sets the form's forDevelop flag and
                // reports no version.
                if (nmea.Contains("Done"))
                {
                    parentForm.forDevelop = true;
                    return;
                }
                else 
                {
                    FWver = nmea.Split(new char[] { ',' })[1];
                    // These two checks are independent, so a reply matching both patterns calls
                    // SetChip twice with the same version.
                    if (nmea.Contains("5606") || nmea.Contains("5608"))
                        parentForm.SetChip(4, FWver);
                    if (nmea.Contains("5605"))
                        parentForm.SetChip(5, FWver);
                    // The first matching marker chooses SonyFWVer 1 to 4. With no match, the
                    // form's earlier value stays.
                    if (nmea.Contains("FDLG"))
                        parentForm.SonyFWVer = 1;
                    else if (nmea.Contains("FDLB"))
                        parentForm.SonyFWVer = 2;
                    else if (nmea.Contains("FDLS"))
                        parentForm.SonyFWVer = 3;
                    else if (nmea.Contains("GLU") || nmea.Contains("158F"))
                        parentForm.SonyFWVer = 4;
                }

            }


        }

        /// <summary>
        /// Fills the velocity object from fields 1 to 6 in order and stops at the first field that
        /// fails to parse, returning -2 to -7 by position. Fields parsed before the failure keep
        /// their new values.
        /// </summary>
        private int ProcessPMTKVNED(string data)
        {
            string[] tempArray = data.Split(new char[] { ',' });

            // Fewer than seven fields returns -1 and leaves the velocity unchanged.
            if (tempArray.Length < 7)
                return (-1);

            else
            {
                ulong ClockTime;
                if (ulong.TryParse(tempArray[1], out ClockTime))
                    VelocityOne.ClockTime = ClockTime;
                else
                    return (-2);

                float _float;
                if (float.TryParse(tempArray[2], out _float))
                    VelocityOne.NorthVelocity = _float;
                else
                    return (-3);

                if (float.TryParse(tempArray[3], out _float))
                    VelocityOne.EastVelocity = _float;
                else
                    return (-4);

                if (float.TryParse(tempArray[4], out _float))
                    VelocityOne.UpVelocity = _float;
                else
                    return (-5);

                if (float.TryParse(tempArray[5], out _float))
                    VelocityOne.HorizontalSpeed = _float;
                else
                    return (-6);

                if (float.TryParse(tempArray[6], out _float))
                    VelocityOne.Speed = _float;
                else
                    return (-7);


                return 0;
            }
        }


        // process group data
        private int ProcessPMTKGRP(string data)
        {
            // Fills the time group from fields 1 to 8 in order. Fewer than nine fields gives -1,
            // and the first unparsable field gives -2 to -9 by position. Earlier fields are
            // written even when a later one fails.
            string[] tempArray = data.Split(new char[] { ',' });

            if (tempArray.Length < 9)
                return (-1);

            else
            {
                float _float;
                int _int;

                uint ClockTime;
                if (uint.TryParse(tempArray[1], out ClockTime))
                    GroupOne.ClockTime = ClockTime;
                else
                    return (-2);

                if (float.TryParse(tempArray[2], out _float))
                    GroupOne.TimeOfWeek = _float;
                else
                    return (-3);

                if (int.TryParse(tempArray[3], out _int))
                    GroupOne.WeekNumber = _int;
                else
                    return (-4);

                if (int.TryParse(tempArray[4], out _int))
                    GroupOne.ClockStatus = _int;
                else
                    return (-5);

                if (int.TryParse(tempArray[5], out _int))
                    GroupOne.UTCOffset = _int;
                else
                    return (-6);

                if (int.TryParse(tempArray[6], out _int))
                    GroupOne.ClockBias = _int;
                else
                    return (-7);

                if (int.TryParse(tempArray[7], out _int))
                    GroupOne.ClockOffsetA = _int;
                else
                    return (-8);

                if (int.TryParse(tempArray[8], out _int))
                    GroupOne.ClockOffsetB = _int;
                else
                    return (-9);

                return 0;
            }
        }


        // process channel data
        private int ProcessPMTKCHL(string data)
        {
            int _int;
            float _float;

            // Each channel is keyed by system ID (field 1) plus satellite ID (field 2); both must
            // parse or the call returns -2 or -3 without touching the list. An existing key is
            // updated in place, otherwise a new entry is added, so a key appears at most once.
            string[] tempArray = data.Split(new char[] { ',' });

            if (tempArray.Length < 16)
                return (-1);

            CChannel oneItem;
            bool isFound = false;

            int systemID;
            if (int.TryParse(tempArray[1], out _int))
                systemID = _int;
            else
                return (-2);

            int satelliteID;
            if (int.TryParse(tempArray[2], out _int))
                satelliteID = _int;
            else
                return (-3);

            // Linear search for the first entry with the same key.
            for (int i = 0; i < ChannelList.Count; i++)
            {
                oneItem = (CChannel)ChannelList[i];
                if ((oneItem.SystemID == systemID) && (oneItem.SatelliteID == satelliteID))
                {
                    // Unlike the satellite fields elsewhere, any measurement field that fails to
                    // parse is written as 0 rather than kept, so an empty field clears the old
                    // value.
                    if (float.TryParse(tempArray[3], out _float))
                        oneItem.Pseudorange = _float;
                    else
                        oneItem.Pseudorange = 0.0f;

                    if (float.TryParse(tempArray[4], out _float))
                        oneItem.TimeSyncCarrierPhase = _float;
                    else
                        oneItem.TimeSyncCarrierPhase = 0.0f;

                    if (float.TryParse(tempArray[5], out _float))
                        oneItem.Doppler = _float;
                    else
                        oneItem.Doppler = 0.0f;

                    if (int.TryParse(tempArray[6], out _int))
                        oneItem.CycleSlipCount = _int;
                    else
                        oneItem.CycleSlipCount = 0;

                    if (int.TryParse(tempArray[7], out _int))
                        oneItem.SNR = _int;
                    else
                        oneItem.SNR = 0;

                    if (float.TryParse(tempArray[8], out _float))
                        oneItem.SVPositionX = _float;
                    else
                        oneItem.SVPositionX = 0.0f;

                    if (float.TryParse(tempArray[9], out _float))
                        oneItem.SVPositionY = _float;
                    else
                        oneItem.SVPositionY = 0.0f;

                    if (float.TryParse(tempArray[10], out _float))
                        oneItem.SVPositionZ = _float;
                    else
                        oneItem.SVPositionZ = 0.0f;

                    if (int.TryParse(tempArray[11], out _int))
                        oneItem.FreqChannel = _int;
                    else
                        oneItem.FreqChannel = 0;

                    if (int.TryParse(tempArray[12], out _int))
                        oneItem.IODE = _int;
                    else
                        oneItem.IODE = 0;

                    if (float.TryParse(tempArray[13], out _float))
                        oneItem.IONCorrection = _float;
                    else
                        oneItem.IONCorrection = 0.0f;

                    if (int.TryParse(tempArray[14], out _int))
                        oneItem.IONSource = _int;
                    else
                        oneItem.IONSource = 0;

                    if (int.TryParse(tempArray[15], out _int))
                        oneItem.SyncStatus = _int;
                    else
                        oneItem.SyncStatus = 0;

                    // Resetting Timeout keeps this channel out of reach of UpdateChannelList until
                    // it ages past CHTIMEOUT again.
                    oneItem.Timeout = 0;
                    //update location data to array
                    ChannelList[i] = oneItem;
                    isFound = true;
                    break;
                }
            }


            //add new satellite to list
            if (isFound == false)
            {
                // A new channel is built with the same field mapping and the same zero defaults as
                // the update path. It starts with Timeout 0 and Checked false.
                oneItem = new CChannel();

                if (int.TryParse(tempArray[1], out _int))
                    oneItem.SystemID = _int;
                else
                    return (-2);
                if (int.TryParse(tempArray[2], out _int))
                    oneItem.SatelliteID = _int;
                else
                    return (-3);

                if (float.TryParse(tempArray[3], out _float))
                    oneItem.Pseudorange = _float;
                else
                    oneItem.Pseudorange = 0.0f;

                if (float.TryParse(tempArray[4], out _float))
                    oneItem.TimeSyncCarrierPhase = _float;
                else
                    oneItem.TimeSyncCarrierPhase = 0.0f;

                if (float.TryParse(tempArray[5], out _float))
                    oneItem.Doppler = _float;
                else
                    oneItem.Doppler = 0.0f;

                if (int.TryParse(tempArray[6], out _int))
                    oneItem.CycleSlipCount = _int;
                else
                    oneItem.CycleSlipCount = 0;

                if (int.TryParse(tempArray[7], out _int))
                    oneItem.SNR = _int;
                else
                    oneItem.SNR = 0;

                if (float.TryParse(tempArray[8], out _float))
                    oneItem.SVPositionX = _float;
                else
                    oneItem.SVPositionX = 0.0f;

                if (float.TryParse(tempArray[9], out _float))
                    oneItem.SVPositionY = _float;
                else
                    oneItem.SVPositionY = 0.0f;

                if (float.TryParse(tempArray[10], out _float))
                    oneItem.SVPositionZ = _float;
                else
                    oneItem.SVPositionZ = 0.0f;

                if (int.TryParse(tempArray[11], out _int))
                    oneItem.FreqChannel = _int;
                else
                    oneItem.FreqChannel = 0;

                if (int.TryParse(tempArray[12], out _int))
                    oneItem.IODE = _int;
                else
                    oneItem.IODE = 0;

                if (float.TryParse(tempArray[13], out _float))
                    oneItem.IONCorrection = _float;
                else
                    oneItem.IONCorrection = 0.0f;

                if (int.TryParse(tempArray[14], out _int))
                    oneItem.IONSource = _int;
                else
                    oneItem.IONSource = 0;

                if (int.TryParse(tempArray[15], out _int))
                    oneItem.SyncStatus = _int;
                else
                    oneItem.SyncStatus = 0;

                oneItem.Timeout = 0;
                oneItem.Checked = false;
                ChannelList.Add(oneItem);
            }

            return 0;
        }


        /// <summary>
        /// Removes every channel whose Timeout is above CHTIMEOUT. Nothing here increases Timeout,
        /// so the entries only age if other code increments them.
        /// </summary>
        public void UpdateChannelList()
        {
            CChannel oneItem;

            int i = 0;

            // The index moves forward only when nothing is removed, because RemoveAt shifts the
            // next entry into slot i.
            while (i < ChannelList.Count)
            {
                oneItem = (CChannel)ChannelList[i];

                //satellite is too long without signal
                if (oneItem.Timeout > CHTIMEOUT)
                    ChannelList.RemoveAt(i);
                else
                    i++;

            }
        }


        /// <summary>
        /// reset location information when receiver start up
        /// </summary>
        /// <param name="data">the string of the data to process</param>
        /// <returns>0 on success, -1 if the data is too short</returns>
        public int ProcessStartup(string data)
        {
            //split the string
            string[] tempArray = data.Split(new char[] { ',' });


            // The satellite list is emptied on every call, before the vendor and length checks, so
            // even a sentence that returns -1 or does not set Startup still clears it.
            SatelliteList.Clear();

            // Maps chipVersion to a vendor group: 0, 1 and 3 give 0; 2 gives 1; 4 and 5 give 2; 7
            // gives 3; 8, 9 and 10 give 4. Any other value keeps the previous group.
            if (parentForm.chipVersion == 0 || parentForm.chipVersion == 1 || parentForm.chipVersion == 3) //XM or XA
                nChipVendor = 0; //MTK
            else if (parentForm.chipVersion == 2) //1258
                nChipVendor = 1;
            else if (parentForm.chipVersion == 4 || parentForm.chipVersion == 5)
                nChipVendor = 2; //Sony
            else if (parentForm.chipVersion == 7)
                nChipVendor = 3; //ublox
            else if (parentForm.chipVersion == 8 || parentForm.chipVersion == 9 || parentForm.chipVersion == 10)
                nChipVendor = 4; //quectel

            //MTK
            if (nChipVendor == 0)
            {
                // Group 0 needs at least two fields, and field 1 must contain the expected marker.
                if (tempArray.Length < 2)
                    return (-1);
                if (tempArray[1].Contains("MTKGPS"))
                    Startup = 1;
            }
            //UNICORE
            else if (nChipVendor == 1)
            {
                if (tempArray.Length < 5)
                    return (-1);
                if (tempArray[4].Contains("ALLYSTAR"))
                    Startup = 1;
            }

            else if (nChipVendor == 2)
            {
                // Group 2 checks the raw text for the bracketed tags or "PSWITXT,START" without
                // splitting. A match sets Startup and switches the form out of GSTP mode.
                if (data.Contains("[GCD]") || data.Contains("[GSW]") || data.Contains("[GSP]") || data.Contains("[GSR]")
                    || data.Contains("PSWITXT,START"))
                {
                    Startup = 1;
                    parentForm.SetGSTPMode(false);
                }
            }
            //ublox
            else if (nChipVendor == 3)
            {
                if (tempArray.Length < 5)
                    return (-1);
                if (tempArray[4].Contains("Resetting"))
                    Startup = 1;

            }
            else if (nChipVendor == 4)
            {
                // Group 4 counts any sentence routed here as a startup.
                Startup = 1;
            }
            // Returns 0 whether or not Startup changed; -1 only means a required field was
            // missing.
            return 0;
        }


        private int ProcessQueryUpdateRate(string data)
        {
            string[] tempArray = data.Split(new char[] { ',' });

            if (tempArray.Length < 2)
                return (-1);
            else
            {
                // Field 1 is the interval in milliseconds, stored in seconds: "1000" gives 1.0 and
                // "100" gives 0.1.
                int tempInt = Convert.ToInt16(tempArray[1]);
                UpdateRate = tempInt / 1000.0f;
                return 0;
            }
        }


        /// <summary>
        /// GGA
        /// </summary>
        /// <param name="data">the string of the data to process</param>
        /// <returns>0 on success, -1 if the data is too short</returns>
        private int ProcessGGA(string data)
        {
            // Needs at least 12 fields. The text fields (time, latitude, hemisphere, longitude,
            // hemisphere) are copied only when non-empty, so a GGA without a fix keeps the last
            // known position strings.
            string[] tempArray = data.Split(new char[] { ',' });

            if (tempArray.Length < 12)
                return (-1);
            else
            {
                if (tempArray[1].Length > 0)
                    LocationOne.Time = tempArray[1];
                if (tempArray[2].Length > 0)
                    LocationOne.Latitude = tempArray[2];
                if (tempArray[3].Length > 0)
                    LocationOne.NS = tempArray[3];
                if (tempArray[4].Length > 0)
                    LocationOne.Longitude = tempArray[4];
                if (tempArray[5].Length > 0)
                    LocationOne.EW = tempArray[5];

                int _int;
                // Quality from field 6 is later read by ProcessVTG, so VTG output depends on the
                // most recent GGA.
                if (int.TryParse(tempArray[6], out _int))
                    LocationOne.Quality = _int;

                float _float;
                if (float.TryParse(tempArray[9], out _float))
                    LocationOne.AntennaAltitude = _float;

                if (float.TryParse(tempArray[11], out _float))
                    LocationOne.BaseAltitude = _float;
                // Field 9 is the antenna altitude and field 11 the base altitude; unparsable
                // values keep the previous ones.
                if (parentForm.SonyRawGNSSForm != null)
                    parentForm.SonyRawGNSSForm.checkSVList();
                // GGA marks the start of an epoch: clearing here makes the next GSA sentences
                // build a fresh in-use set for the closing GSV of this epoch.
                InUseSAT.Clear();
                return 0;
            }
        }


        /// <summary>
        /// GSA:
        /// | 1 | 2| 3 | 4-15| 16 | 17 | 18 |
        /// </summary>
        /// <param name="data">the string of the data to process</param>
        /// <returns>0 on success, negative on error</returns>
        private int ProcessGSA(string data)
        {
            // Reads selection mode (field 1), fix mode (2), up to twelve PRNs (3 to 14) and PDOP,
            // HDOP and VDOP (15 to 17). It flags matching satellites as in use and records every
            // PRN in InUseSAT.
            string[] tempArray = data.Split(new char[] { ',' });
            CSatellite oneItem;

            ArrayList InUseList = new ArrayList();

            // Fewer than 18 fields, and the "PSGSA" form, both return -1 without changing
            // anything.
            if (tempArray.Length < 18)
                return (-1);
            else if (tempArray[0] == "PSGSA")
                return (-1);
            else
            {

                //***** check nationality *****
                int nationality = 0;
                // Field 0 decides the system; a talker that maps to 0 returns -2 before any
                // location field changes.
                if ((nationality = CheckNationality(tempArray[0])) == 0)
                {
                    return (-2);
                }

                // A 19-field sentence carries a system ID in field 18. For a GN talker, that ID
                // narrows code 7 to a single system; an empty field 18 keeps the talker's code.
                if (tempArray.Length == 19)
                {
                    if (tempArray[18] != "")
                    {
                        int systemID = 0;
                        int.TryParse(tempArray[18], out systemID);
                        if ((nationality = CheckNationality(tempArray[0], systemID)) == 0)
                        {
                            return (-2);
                        }
                    }
                }


                //***** get selection mode *****
                if (tempArray[1].Length > 0)
                    LocationOne.SelectMode = tempArray[1];

                //***** get fix mode *****
                int _int;
                if (int.TryParse(tempArray[2], out _int))
                    LocationOne.FixMode = _int;

                //***** get dilution of precision *****
                float _float;
                // The three DOP fields are written only when they parse, so empty ones keep the
                // previous values.
                if (float.TryParse(tempArray[15], out _float))
                    LocationOne.PDOP = _float;

                if (float.TryParse(tempArray[16], out _float))
                    LocationOne.HDOP = _float;

                if (float.TryParse(tempArray[17], out _float))
                    LocationOne.VDOP = _float;

                //***** get prn of the satellite that use
                for (int i = 3; i < 15; i++)
                {
                    //***** satellite that use for position estimate *****
                    if (int.TryParse(tempArray[i], out _int))
                    {
                        int prn = -1;
                        int.TryParse(tempArray[i], out prn);
                        //flag the satellite that use
                        for (int j = 0; j < SatelliteList.Count; j++)
                        {
                            oneItem = (CSatellite)SatelliteList[j];
                            // With code 7 the sentence does not say which system a PRN belongs to.
                            // The first list entry with that PRN is taken and its nationality
                            // rewritten from the PRN range, e.g. PRN 70 gives 2.
                            if (nationality == 7 && _int == oneItem.PRN) // no system id in GSA so GN will set nationality as 7
                            {
                                oneItem.Nationality = CheckNationality(_int);
                                oneItem.InUse = true;
                                SatelliteList[j] = oneItem;
                                if (oneItem.InUse)
                                {
                                    // Searches fields 3 to 15 for the PRN written with at least
                                    // two digits. PRN 5 looks for "05", so a field written as "5"
                                    // is not found and the flag just set is cleared again.
                                    int findTarget = Array.IndexOf(tempArray, oneItem.PRN.ToString("00"), 3, 13);
                                    if (findTarget == -1) // "00" means cant find target PRN in later GSV, I want to remove this element
                                        oneItem.InUse = false; // work around for u-blox, it will put erased satellite in GSA
                                }
                                break;
                            }
                            else if (prn > 192 && prn < 200 && oneItem.PRN == prn) //Sony
                            {
                                // PRNs 194 to 199 match an entry by PRN alone, whatever
                                // nationality it has.
                                oneItem.InUse = true;
                                SatelliteList[j] = oneItem;
                                if (oneItem.InUse)
                                {
                                    int findTarget = Array.IndexOf(tempArray, oneItem.PRN.ToString("00"), 3, 13);
                                    if (findTarget == -1) // "00" means cant find target PRN in later GSV, I want to remove this element
                                        oneItem.InUse = false; // work around for u-blox, it will put erased satellite in GSA
                                }
                                break;
                            }
                            else if (oneItem.Nationality == nationality && _int == oneItem.PRN)
                            {
                                // Otherwise both the nationality code and the PRN must match, so
                                // the same PRN number in two systems stays separate.
                                oneItem.InUse = true;
                                SatelliteList[j] = oneItem;
                                if (oneItem.InUse)
                                {
                                    int findTarget = Array.IndexOf(tempArray, oneItem.PRN.ToString("00"), 3, 13);
                                    if (findTarget == -1) // "00" means cant find target PRN in later GSV, I want to remove this element
                                        oneItem.InUse = false; // work around for u-blox, it will put erased satellite in GSA
                                }
                                break;
                            }
                        }
                    }

                    if (tempArray[i] != "")
                    {
                        int getSatellite;
                        // Each numeric PRN field is stored with this sentence's nationality, or,
                        // for a GN sentence without system ID (7), with the one its PRN gives, as
                        // the entry flagged above was rewritten; the final GSV pass matches both.
                        if (int.TryParse(tempArray[i], out getSatellite))
                            InUseSAT.Add(new Tuple<int, int>(getSatellite, nationality == 7 ? CheckNationality(getSatellite) : nationality));

                    }
                }


                for (int i = 0; i < SatelliteList.Count; i++)
                {
                    oneItem = (CSatellite)SatelliteList[i];
                    int j = 0;
                    for (; j < InUseList.Count; j++)
                    {
                        int inUseIndex = (int)InUseList[j];

                        if (i == inUseIndex)
                        {
                            break;
                        }
                    }
                }
                return 0;
            }
        }


        /// <summary>
        /// RMC
        /// </summary>
        /// <param name="data">the string of the data to process</param>
        /// <returns>0 on success, -1 if the data is too short</returns>
        private int ProcessRMC(string data)
        {
            // Needs at least 12 fields. Navigation status (field 2) and date (field 9) are copied
            // only when non-empty.
            string[] tempArray = data.Split(new char[] { ',' });

            if (tempArray.Length < 12)
                return (-1);

            else
            {
                //*** NavigationStatus ***
                if (tempArray[2].Length > 0)
                    LocationOne.NavigationStatus = tempArray[2];

                // *** Date ***
                if (tempArray[9].Length > 0)
                    LocationOne.Date = tempArray[9];

                // The mode indicator exists only in sentences with 13 or more fields, so shorter
                // sentences keep the previous value.
                if (tempArray.Length > 12)
                {
                    // ***** ModeIndicator *****
                    if (tempArray[12].Length > 0)
                        LocationOne.ModeIndicator = tempArray[12];
                }

                // sensor mode will output RMC before StartUp
                float _float;
                // Field 7 is speed in knots and field 8 the heading. ProcessVTG also writes
                // Heading, so whichever of the two sentences comes later in a cycle sets it.
                if (float.TryParse(tempArray[7], out _float))
                {
                    LocationOne.SpeedKnot = _float;
                }

                if (float.TryParse(tempArray[8], out _float))
                    LocationOne.Heading = _float;

                return 0;
            }
        }
        /// <summary>
        /// Maps a PRN to a nationality code by range, tested in this order: 1–32 gives 1, 65–96
        /// gives 2, 201–237 gives 3, 193–200 gives 4, above 301 gives 5, 33–54 gives 6, and
        /// anything else (0, 100, 250, 301) gives 0.
        /// </summary>
        int CheckNationality(int prn)
        {
            if (1 <= prn && prn <= 32)
                return 1;
            else if (65 <= prn && prn <= 96)
                return 2;
            else if (201 <= prn && prn <= 237)
                return 3;
            else if (193 <= prn && prn <= 200) // Sony software problem and QZSS PRN<300
                return 4;
            else if (prn > 301) //Asia Pacific Size Based Augmentation System
                return 5;
            else if (33 <= prn && prn <= 54)
                return 6;
            else
                return 0;
        }

        /// <summary>
        /// Matches substrings anywhere in field 0, in this order: GP, GL, BD or PQ, GA, GN, GQ or
        /// QZ. For example, "GLGSV" gives 2 and "GNGSA" gives 7. A talker that matches none gives
        /// 0, which callers treat as an error.
        /// </summary>
        int CheckNationality(string talkerID)
        {
            if (talkerID.Contains("GP"))
                return 1;
            else if (talkerID.Contains("GL"))
                return 2;
            else if (talkerID.Contains("BD") || talkerID.Contains("PQ"))
                return 3;
            else if (talkerID.Contains("GA"))
                return 5;
            else if (talkerID.Contains("GN"))
                return 7;
            else if (talkerID.Contains("GQ") || talkerID.Contains("QZ"))
                return 4;
            else
                return 0;
        }

        int CheckNationality(string talkerID, int systemID)
        {
            if (talkerID.Contains("GP"))
                return 1;
            else if (talkerID.Contains("GL"))
                return 2;
            else if (talkerID.Contains("BD") || talkerID.Contains("PQ"))
                return 3;
            else if (talkerID.Contains("GA"))
                return 5;
            else if (talkerID.Contains("GQ") || talkerID.Contains("QZ"))
                return 4;
            else if (talkerID.Contains("GN"))
            {
                // Only a GN talker uses the system ID. For example, ID 3 gives 5, the same code a
                // GA talker gets, and ID 4 gives 3. An ID outside 1–5 leaves the mixed code 7.
                if (systemID == 1)
                    return 1;
                else if (systemID == 2)
                    return 2;
                else if (systemID == 3)
                    return 5;
                else if (systemID == 4)
                    return 3;
                else if (systemID == 5)
                    return 4;
                else
                    return 7;
            }
            else
                return 0;
        }

        /// <summary>
        /// GSV
        /// </summary>
        /// <param name="data">the string of the data to process</param>
        /// <returns>0 on success, 1 to defer, -2 on error</returns>
        private int ProcessGSV(string data)
        {
            // Fields: 1 is the total message count, 2 the message number, 3 the satellites in
            // view, then groups of four from field 4 (PRN, then three measurement fields). Each
            // group updates or adds a satellite. Only the last message of a set recomputes CNHigh
            // and CNLow and applies InUseSAT.
            string[] tempArray = data.Split(new char[] { ',' });
            CSatellite oneItem;
            Boolean _found;
            int nationality = 0;

            // An unknown talker, or fewer than five fields, returns -2 before the list changes.
            if ((nationality = CheckNationality(tempArray[0])) == 0)
                return (-2);
            else if (tempArray.Length < 5)
                return (-2);
            else
            {

                //***** satellite in used *****
                int _int;
                float _float;
                int total_msg;
                int msg_num;

                //***** get the satellite *****
                for (int i = 4; i < tempArray.Length; i = i + 4)
                {
                    // Stops when fewer than four fields are left, so a trailing single field after
                    // the last group is never read as a PRN.
                    if ((i + 4) > tempArray.Length)
                    {
                        break;
                    }
                    _found = false;

                    int PRN;
                    // A non-numeric or empty PRN ends the loop, so the groups after it in the same
                    // message are skipped.
                    if (int.TryParse(tempArray[i], out _int))
                        PRN = _int;
                    else
                    {
                        break;
                    }

                    //For gp6040 : more than one GSV message per NMEA cycle
                    if ((tempArray.Length - 4) % 4 == 0)
                    {
                        // With no trailing field the count after field 3 divides by four; for
                        // example, three satellites give 16 fields and 12 % 4 == 0. Code 7 is then
                        // resolved per PRN. With one trailing field (17 fields) the talker's code
                        // is used as is. The PRN ranges below then override either result.
                        if ((nationality = CheckNationality(tempArray[0])) == 7)
                            nationality = CheckNationality(PRN);

                    }
                    //One GSV message per NMEA cycle
                    else
                    {
                        nationality = CheckNationality(tempArray[0]);
                    }

                    //Secifc handling for old chip (GSV, PRN in range with different nationality naming) QZSS would be fine with following check by SystemID
                    if ((33 <= PRN && PRN <= 54) || (120 <= PRN && PRN <= 140))
                        nationality = 6;
                    else if (193 <= PRN && PRN <= 199)
                        nationality = 4;

                    // A satellite is identified by nationality code plus PRN, so PRN 5 under codes
                    // 1 and 3 are two separate entries.
                    for (int j = 0; j < SatelliteList.Count; j++)
                    {
                        oneItem = (CSatellite)SatelliteList[j];
                        if ((oneItem.Nationality == nationality) && (oneItem.PRN == PRN))
                        {
                            //***** get elevation *****
                            if (float.TryParse(tempArray[i + 1], out _float))
                            {
                                oneItem.Elevation = _float;
                            }
                            else
                                oneItem.Elevation = 0.0f;

                            //***** get azimuth *****
                            if (float.TryParse(tempArray[i + 2], out _float))
                                oneItem.Azimuth = _float;
                            else
                                oneItem.Azimuth = 0.0f;

                            //***** get CN0 *****
                            if (float.TryParse(tempArray[i + 3], out _float))
                                oneItem.CNR = _float;
                            else
                                oneItem.CNR = -1;

                            // Resetting Timeout keeps a satellite seen in this GSV out of reach of
                            // UpdateSatelliteList. An empty CNR field is stored as -1, which the
                            // CN statistics skip.
                            oneItem.Timeout = 0;

                            SatelliteList[j] = oneItem;

                            _found = true;
                            break;
                        }
                    }

                    //add new satellite to list
                    if (_found == false)
                    {
                        //***** build new satellite if not in list *****
                        if (tempArray.Length >= (i + 3))
                        {
                            float _Azimuth = 0.0f;
                            float _Elevation = 0.0f;
                            float _CNR = -1.0f;
                            if (float.TryParse(tempArray[i + 1], out _float))
                                _Azimuth = _float;
                            if (float.TryParse(tempArray[i + 2], out _float))
                                _Elevation = _float;
                            if (float.TryParse(tempArray[i + 3], out _float))
                                _CNR = _float;
                            // A new entry is created only when the PRN field is at most three
                            // characters long. It starts not in use and stores field 0 as given.
                            if (!(tempArray[i].Length > 3 || tempArray[i].Length < 0))
                            {
                                oneItem = new CSatellite(Convert.ToInt16(tempArray[i]), _Azimuth, _Elevation, _CNR, nationality, false, tempArray[0]);
                                SatelliteList.Add(oneItem);
                            }

                        }
                    }

                }//***** end of for -- to get the satellite *****

                //***** check if it's last GSV message in one group *****
                if (int.TryParse(tempArray[1], out _int))
                    total_msg = _int;
                else
                {
                    // A non-numeric message count or number returns 1 after the satellites have
                    // been updated, skipping the CN and in-use steps for this message.
                    return (1);  //defer
                }

                if (int.TryParse(tempArray[2], out _int))
                    msg_num = _int;
                else
                {
                    return (1);  //defer
                }

                //***** get CNR max and min
                if (total_msg == msg_num)
                {
                    // Runs once per GSV set, over the whole list: every system's in-use satellites
                    // with CNR 0 or above take part.
                    float _CNHigh = 0.0f;
                    // 99 is a sentinel: if no in-use satellite lowers it, CNLow is reported as 0.
                    // Every in-use satellite is compared with both, so a lone in-use satellite at
                    // 40 gives CNHigh 40 and CNLow 40.
                    float _CNLow = 99.0f;
                    int m = 0;
                    while (m < SatelliteList.Count)
                    {
                        oneItem = (CSatellite)SatelliteList[m];
                        if (oneItem.CNR < 0)
                        {
                        }
                        else if (oneItem.InUse)
                        {
                            if (oneItem.CNR > _CNHigh)
                                _CNHigh = oneItem.CNR;
                            if (oneItem.CNR < _CNLow)
                                _CNLow = oneItem.CNR;
                        }
                        m++;
                    }
                    CNHigh = _CNHigh;
                    if (_CNLow == 99.0f) CNLow = 0.0f;
                    else CNLow = _CNLow;
                }

                // In NMEA-0183 standard, four satellites information will be sent in a GSV sentence.
                // GSV sentences are transmitted in 1~n message format. 
                // In kind of high sensitive receiver, such as GP6034, srteliite number is greater than 12 (3 GSV sentences).
                // MainForm should update satellite list just in the last GSV sentence (recieve the exact SV in view).
                // Or MainForm will need satellite list's size for update GUI several times.
                if (tempArray[1] == tempArray[2])
                {
                    // Applies the epoch's in-use set only on the last message, so the flags
                    // reflect all GSA sentences since the last GGA.
                    int count = 0;

                    for (int i = 0; i < SatelliteList.Count; i++)
                    {
                        oneItem = (CSatellite)SatelliteList[i];
                        count = 0;
                        for (; count < InUseSAT.Count; count++)
                        {
                            if (oneItem.PRN == InUseSAT[count].Item1 && oneItem.Nationality == InUseSAT[count].Item2)
                            {
                                oneItem.InUse = true;
                                break;
                            }
                        }
                        // If no GSA arrived since the last GGA, every satellite's in-use flag is
                        // cleared.
                        if (InUseSAT.Count == 0)
                            if (oneItem.InUse)
                                oneItem.InUse = false;

                        // A satellite missing from InUseSAT is cleared when it has the
                        // nationality of this message's last group.
                        if (count == InUseSAT.Count)
                            if (oneItem.InUse)
                                if (oneItem.Nationality == nationality)
                                    oneItem.InUse = false;

                    }
                }

                return (0);
            }
        }


        public void ClearSatelliteList()
        {
            // Empties the satellite list but leaves InUseSAT and the CN values as they are.
            SatelliteList.Clear();
        }
        public void UpdateSatelliteList(int svTimeout)
        {
            CSatellite oneItem;

            int i = 0;

            // Removes satellites whose Timeout is above the given limit. As in UpdateChannelList,
            // the index only moves when nothing is removed. A limit of 100 keeps an entry at 100
            // and drops one at 101.
            while (i < SatelliteList.Count)
            {
                oneItem = (CSatellite)SatelliteList[i];

                //satellite is too long without signal
                if (oneItem.Timeout > svTimeout)
                    SatelliteList.RemoveAt(i);
                else
                    i++;

            }
        }


        /// <summary>
        /// VTG
        /// </summary>
        /// <param name="data">the string of the data to process</param>
        /// <returns>0 on success, -1 if the data is too short</returns>
        private int ProcessVTG(string data)
        {
            string[] tempArray = data.Split(new char[] { ',' });

            if (tempArray.Length < 8)
                return (-1);
            else
            {
                // Needs at least eight fields. While the last GGA quality is 0, heading and km/h
                // speed are forced to 0 instead of read; otherwise field 1 gives the heading and
                // field 7 the speed.
                if (LocationOne.Quality == 0)
                {
                    LocationOne.Heading = 0.0f;
                    LocationOne.SpeedKmh = 0.0f;
                }
                else
                {
                    float _float;
                    if (float.TryParse(tempArray[1], out _float))
                        LocationOne.Heading = _float;

                    if (float.TryParse(tempArray[7], out _float))
                        LocationOne.SpeedKmh = _float;
                }
                return (0);
            }
        }

        private int ProcessGNJAM(string data)
        {
            // Works on the full sentence, so field 0 is "$GNJAM" and the last field still carries
            // "*hh". Fields 1 and 2 are one power/frequency pair, and fields 3 and 4 the second.
            string[] tempArray = data.Split(new char[] { ',' });

            if (tempArray.Length < 5)
                return (-1);
            else
            {
                // Which of fields 1 and 3 are non-empty selects the label. For "$GNJAM,a,b,,*hh"
                // the result is label "GPS", power "a" and Hz "b". When both fields are empty, all
                // three strings go back to "N/A".
                if (!tempArray[1].Equals("") && tempArray[3].Equals(""))
                {
                    GNJAM_Sat = "GPS";
                    GNJAM_Power = tempArray[1];
                    GNJAM_Hz = tempArray[2];
                }
                else if (tempArray[1].Equals("") && !tempArray[3].Equals(""))
                {
                    GNJAM_Sat = "BEIDOU";
                    GNJAM_Power = tempArray[3];
                    // Field 4 is the last field, so its text is cut at '*' to drop the checksum.
                    GNJAM_Hz = tempArray[4].Split(new char[] { '*' })[0];
                }
                else if (!tempArray[1].Equals("") && !tempArray[3].Equals(""))
                {
                    GNJAM_Sat = "GPS, Beidou";
                    GNJAM_Power = tempArray[1] + ", " + tempArray[3];
                    GNJAM_Hz = tempArray[2] + ", " + tempArray[4].Split(new char[] { '*' })[0];
                }
                else
                {
                    GNJAM_Sat = "N/A";
                    GNJAM_Power = "N/A";
                    GNJAM_Hz = "N/A";
                }
                return (0);
            }
        }


        // make sure InUse setting corrent everytime when call
        public int CheckInUse()
        {
            CSatellite oneItem;
            int count = 0;
            // Counts InUse entries over the whole list, the same way as GetInUse, and changes no
            // flags.
            for (int i = 0; i < SatelliteList.Count; i++)
            {
                oneItem = (CSatellite)SatelliteList[i];
                if (oneItem.InUse) count++;
            }
            return count;
        }
    }
}
