/*
 * Persists the program's records in an XML file and reads them back at startup. Load walks a
 * Records root with one shared XmlTextReader. It copies a Configuration block into the irrigation
 * collection's settings and turns each Calibration, Planting and Irrigation element into an object
 * appended to the matching collection in Records. Flat records are filled by reflection, matching
 * child element names to public field names. Save moves any existing file aside as a backup, then
 * writes the configuration and every record through one shared XmlTextWriter, optionally advancing
 * a progress bar per record.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace Farm_Utilities
{
	public static class XML
	{
        /// <summary>
        /// Shared by Load and LoadRecs: LoadRecs keeps reading from wherever Load left this reader,
        /// so it must be positioned on a record's start element when called.
        /// </summary>
        static XmlTextReader tr;
        /// <summary>
        /// Open only while Save runs; the WriteXML helpers write into it without opening or
        /// checking it, so they can only be called from inside Save.
        /// </summary>
        static XmlTextWriter tw;

        private static string RecordsFileName = "records.xml";
        /// <summary>
        /// Name of the backup copy, which Save places in the system temp folder.
        /// </summary>
        private static string TempRecordsFileName = "~records.xml";

        /// <summary>
        /// Without a records file nothing is loaded and the collections keep what they hold.
        /// Otherwise entries are appended rather than replacing existing ones, so calling this
        /// twice duplicates every record.
        /// </summary>
        public static void Load()
        {
            if (File.Exists(RecordsFileName))
            {
                tr = new XmlTextReader(RecordsFileName);
                try
                {
                    while (tr.Read())
                    {
                        // Everything before the Records root is skipped; the inner loop then
                        // consumes the rest of the document.
                        if (tr.NodeType.Equals(XmlNodeType.Element) && tr.Name.Equals("Records"))
                        {
                            while (tr.Read())
                            {
                                if (tr.NodeType.Equals(XmlNodeType.Element))
                                {
                                    if (tr.Name.Equals("Configuration"))
                                    {
                                        // ReadInnerXml consumes each setting's end tag, so the
                                        // first EndElement this loop meets is the Configuration
                                        // end tag.
                                        while (tr.Read())
                                        {
                                            if (tr.NodeType.Equals(XmlNodeType.EndElement))
                                                break;
                                            if (tr.NodeType.Equals(XmlNodeType.Element))
                                            {
                                                if (tr.Name.Equals("irriAutoScroll"))
                                                {
                                                    // Save writes these values with bool.ToString and
                                                    // int.ToString, so "True" or "False" and plain
                                                    // integers are what these conversions read back.
                                                    Records.irrigations.AutoScroll = Convert.ToBoolean(tr.ReadInnerXml());
                                                }
                                                if (tr.Name.Equals("irriRowScrollIncrement"))
                                                {
                                                    Records.irrigations.RowScrollIncrement = Convert.ToInt32(tr.ReadInnerXml());
                                                }
                                            }
                                        }
                                    }
                                    if (tr.Name.Equals("Calibration"))
                                    {
                                        // LoadRecs reads the child fields and stops at the
                                        // record's end tag, leaving the reader ready for the next
                                        // record.
                                        Records.calibrations.Add(LoadRecs(new Calibration()));
                                    }
                                    if (tr.Name.Equals("Planting"))
                                    {
                                        Records.plantings.Add(LoadRecs(new Planting()));
                                    }
                                    // Irrigation is read by hand rather than through LoadRecs
                                    // because it holds a list of nested IrriRow elements that the
                                    // field-by-field reflection cannot fill.
                                    if (tr.Name.Equals("Irrigation"))
                                    {
                                        Irrigation i = new Irrigation();
                                        while (tr.Read())
                                        {
                                            if (tr.NodeType.Equals(XmlNodeType.EndElement))
                                                break;
                                            if (tr.NodeType.Equals(XmlNodeType.Element))
                                            {
                                                if (tr.Name.Equals("Name"))
                                                {
                                                    i.Name = tr.ReadInnerXml();
                                                }
                                                if (tr.Name.Equals("Date"))
                                                {
                                                    // Parsed with the current culture, the same culture
                                                    // whose short date format Save writes.
                                                    i.Date = Convert.ToDateTime(tr.ReadInnerXml());
                                                }
                                                if (tr.Name.Equals("IrriRow"))
                                                {
                                                    // Each IrriRow is consumed up to its own end tag, so
                                                    // the break above only fires on the Irrigation end
                                                    // tag.
                                                    i.Rows.Add(LoadRecs(new IrriRow()));
                                                }
                                            }
                                        }
                                        // Added once the loop ends, after its name, date and all
                                        // rows have been read.
                                        Records.irrigations.Add(i);
                                    }
                                } //if
                            } //while
                        }
                    } //while
                }
                finally
                {
                    // Closing in finally releases the file even if a conversion throws, so Save
                    // can later move it.
                    tr.Close();
                }
            } //if
        }

        /// <summary>
        /// Fills o from the child elements of the current record and returns the same object. It
        /// returns at the first EndElement, which is the record's own end tag because ReadInnerXml
        /// consumes each field's end tag. An element with no matching field is read and discarded.
        /// </summary>
        private static object LoadRecs(object o)
        {
            while (tr.Read())
            {
                if (tr.NodeType.Equals(XmlNodeType.Element))
                {
                    // ReadInnerXml moves the reader past this field's end tag, so the EndElement
                    // check below sees the next node rather than this field's closing tag.
                    AssignValueToClass(o, tr.Name, tr.ReadInnerXml());
                }
                if (tr.NodeType.Equals(XmlNodeType.EndElement))
                {
                    return o;
                }
            }
            return o;
        }

        /// <summary>
        /// Only public fields are searched, not properties, and the first whose name equals Field
        /// exactly is set. The string is converted with Convert.ChangeType under the current
        /// culture; for example, in a culture with a point decimal separator, "12.5" becomes 12.5
        /// in a double field. A failed conversion is shown in a message box and the field keeps its
        /// earlier value, while loading continues with the next field.
        /// </summary>
        private static void AssignValueToClass(object o, string Field, string Value)
        {
            FieldInfo[] fis = o.GetType().GetFields();
            int i = 0;
            try
            {
                for (i = 0; i < fis.Length; i++)
                {
                    if (fis[i].Name == Field)
                    {
                        fis[i].SetValue(o, Convert.ChangeType(Value, fis[i].FieldType, CultureInfo.CurrentCulture));
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(Field + ": " + Value + "\n" + e.Message);
            }
        }

        /// <summary>
        /// Maximum is the total record count, one step per record. For 2 calibrations, 3 plantings
        /// and 1 irrigation it is 6, and Value reaches 6 only if every record is written without an
        /// exception.
        /// </summary>
        private static void SetupProgressBar(ProgressBar pb)
        {
            pb.Minimum = 0;
            pb.Maximum = Records.calibrations.Count + Records.plantings.Count + Records.irrigations.Count;
            pb.Value = 0;
        }

        /// <summary>
        /// pb may be null, in which case no progress is shown.
        /// </summary>
        public static void Save(ProgressBar pb)
        {
            string TempFileName = Path.GetTempPath() + "\\" + TempRecordsFileName;
            if(pb != null)
                SetupProgressBar(pb);
            // FileInfo.MoveTo throws if the destination exists, so the previous backup is deleted
            // first and only one backup is ever kept.
            if (File.Exists(TempFileName))
            {
                File.Delete(TempFileName);
            }
            if (File.Exists(RecordsFileName))
            {
                FileInfo backup = new FileInfo(RecordsFileName);
                // The old file is moved, not copied, so the new file is written from scratch at
                // the original name and the backup holds the last saved state.
                backup.MoveTo(TempFileName);
            }
            // A null encoding makes the writer use UTF-8.
            tw = new XmlTextWriter(RecordsFileName, null);
            tw.Formatting = Formatting.Indented;
            tw.WriteStartDocument();

            try
            {
                tw.WriteStartElement("Records");
                // The order here fixes the order of elements in the file; Load matches elements by
                // name, so it does not depend on this order.
                WriteXMLConfiguration();
                WriteXMLCalibrations(pb);
                WriteXMLPlantings(pb);
                WriteXMLIrrigations(pb);
                tw.WriteFullEndElement();
            }
            catch (Exception e)
            {
                // Errors outside the per-record handlers are only reported; the finally block
                // still flushes and closes whatever was written.
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Flush before Close pushes buffered output to the file even when a write failed.
                tw.Flush();
                tw.Close();
            }
        }

        private static void WriteXMLConfiguration()
        {
            tw.WriteStartElement("Configuration");
            // These two element names must match the ones Load checks inside the Configuration
            // block.
            tw.WriteElementString("irriAutoScroll", Records.irrigations.AutoScroll.ToString());
            tw.WriteElementString("irriRowScrollIncrement", Records.irrigations.RowScrollIncrement.ToString());
            tw.WriteEndElement();
        }

        /// <summary>
        /// Writes one Calibration element per entry. LoadRecs looks up the child element names as
        /// public field names, so renaming a field or an element here stops that value from
        /// loading.
        /// </summary>
        private static void WriteXMLCalibrations(ProgressBar pb)
        {
            Calibration c = null;
            for (int i = 0; i < Records.calibrations.Count; i++)
            {
                c = Records.calibrations[i];
                try
                {
                    tw.WriteStartElement("Calibration");
                    tw.WriteElementString("CalType", c.CalType.ToString());
                    // Dates are written in the current culture's short date form, dropping the
                    // time of day.
                    tw.WriteElementString("Date", c.Date.ToShortDateString());
                    tw.WriteElementString("Name", c.Name);
                    tw.WriteElementString("Outlets", c.Outlets.ToString());
                    tw.WriteElementString("Output", c.Output.ToString());
                    tw.WriteElementString("SpeedKmPerHr", c.SpeedKmPerHr.ToString());
                    tw.WriteElementString("SpeedSecPer100", c.SpeedSecPer100.ToString());
                    tw.WriteElementString("Swath", c.Swath.ToString());
                    if(pb != null)
	                {
                        pb.Value += 1; pb.Update();
	                }                    
                }
                catch (Exception e)
                {
                    // A failing record is reported, keeps only the fields written before the
                    // failure, and the loop goes on with the next one.
                    MessageBox.Show("Unable to save calibration: " + c.Name + "\n" + e.Message, "WriteXMLCalibrations");
                }
                finally
                {
                    // The record's element is closed even when one of its fields fails, so the
                    // next record is not written inside it.
                    tw.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the calibrations: one Planting element per entry, element
        /// names matching public field names for LoadRecs, and a failing record reported while the
        /// loop goes on.
        /// </summary>
        private static void WriteXMLPlantings(ProgressBar pb)
        {
            Planting p = null;
            for (int i = 0; i < Records.plantings.Count; i++)
            {
                p = Records.plantings[i];
                try
                {
                    tw.WriteStartElement("Planting");
                    // Grower, Crop, AreaRatio and the two codes are written directly as strings;
                    // the other values go through ToString in the current culture.
                    tw.WriteElementString("Grower", p.Grower);
                    tw.WriteElementString("Date", p.Date.ToShortDateString());
                    tw.WriteElementString("Product", p.Product.ToString());
                    tw.WriteElementString("Crop", p.Crop);
                    tw.WriteElementString("AreaRatio", p.AreaRatio);
                    tw.WriteElementString("AreaTotal", p.AreaTotal.ToString());
                    tw.WriteElementString("FemaleParent", p.FemaleParent.ToString());
                    tw.WriteElementString("MaleParent", p.MaleParent.ToString());
                    tw.WriteElementString("FemaleCode", p.FemaleCode);
                    tw.WriteElementString("MaleCode", p.MaleCode);
                    tw.WriteElementString("FemaleGerm", p.FemaleGerm.ToString());
                    tw.WriteElementString("MaleGerm", p.MaleGerm.ToString());
                    tw.WriteElementString("MaleSeedPerKg", p.MaleSeedPerKg.ToString());
                    tw.WriteElementString("FemaleSeedPerKg", p.FemaleSeedPerKg.ToString());
                    tw.WriteElementString("FemaleAnticipatedEmergence", p.FemaleAnticipatedEmergence.ToString());
                    tw.WriteElementString("MaleAnticipatedEmergence", p.MaleAnticipatedEmergence.ToString());
                    tw.WriteElementString("FemaleRequiredPopulation", p.FemaleRequiredPopulation.ToString());
                    tw.WriteElementString("MaleRequiredPopulation", p.MaleRequiredPopulation.ToString());
                    tw.WriteElementString("MaleRowSpacing", p.MaleRowSpacing.ToString());
                    tw.WriteElementString("FemaleRowSpacing", p.FemaleRowSpacing.ToString());
                    tw.WriteElementString("FemaleSplitDay", p.FemaleSplitDay.ToString());
                    tw.WriteElementString("FemaleSplitPerc", p.FemaleSplitPerc.ToString());
                    tw.WriteElementString("FemaleSplitDate", p.FemaleSplitDate.ToShortDateString());
                    tw.WriteElementString("MaleSplit1Day", p.MaleSplit1Day.ToString());
                    tw.WriteElementString("MaleSplit1Perc", p.MaleSplit1Perc.ToString());
                    tw.WriteElementString("MaleSplit1Date", p.MaleSplit1Date.ToShortDateString());
                    tw.WriteElementString("MaleSplit2Day", p.MaleSplit2Day.ToString());
                    tw.WriteElementString("MaleSplit2Perc", p.MaleSplit2Perc.ToString());
                    tw.WriteElementString("MaleSplit2Date", p.MaleSplit2Date.ToShortDateString());
                    tw.WriteElementString("MaleSplit3Day", p.MaleSplit3Day.ToString());
                    tw.WriteElementString("MaleSplit3Perc", p.MaleSplit3Perc.ToString());
                    tw.WriteElementString("MaleSplit3Date", p.MaleSplit3Date.ToShortDateString());
                    if(pb != null)
	                {
                        pb.Value += 1; pb.Update();
	                } 
                }
                catch (Exception e)
                {
                    // The grower identifies which planting failed; fields written before the
                    // failure remain in the file.
                    MessageBox.Show("Unable to save planting: " + p.Grower + "\n" + e.Message, "WriteXMLPlantings");
                }
                finally
                {
                    // Closes the Planting element even after a failure, so later records are not
                    // nested inside it.
                    tw.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Each Irrigation element contains its name, its date and one IrriRow element per row.
        /// Load reads this nesting by hand and fills each IrriRow through LoadRecs.
        /// </summary>
        private static void WriteXMLIrrigations(ProgressBar pb)
        {
            Irrigation i = null;
            for (int a = 0; a < Records.irrigations.Count; a++)
            {
                i = Records.irrigations[a];
                try
                {
                    tw.WriteStartElement("Irrigation");
                    tw.WriteElementString("Name", i.Name);
                    tw.WriteElementString("Date", i.Date.ToShortDateString());
                    for (int r = 0; r < i.Rows.Count; r++)
                    {
                        // These IrriRow element names must match the fields LoadRecs assigns by
                        // reflection.
                        tw.WriteStartElement("IrriRow");
                        IrriRow ir = i.Rows[r];
                        tw.WriteElementString("RowNumber", ir.RowNumber.ToString());
                        tw.WriteElementString("Status", ir.Status.ToString());
                        // StartTime and FinishTime use their full ToString form, unlike Date,
                        // which keeps only the short date.
                        tw.WriteElementString("StartTime", ir.StartTime.ToString());
                        tw.WriteElementString("FinishTime", ir.FinishTime.ToString());
                        tw.WriteEndElement();
                    }
                    if(pb != null)
	                {
                        pb.Value += 1; pb.Update();
	                } 
                }
                catch (Exception e)
                {
                    MessageBox.Show("Unable to save irrigation: " + i.Name + "\n" + e.Message, "WriteXMLIrrigations");
                }
                finally
                {
                    tw.WriteEndElement();
                }
            }
        }

	}
}
