/*
 * Runs a scripted GPIO test against an RFID reader. Each call to MetroGPIOTestSendWRITEGPIOCommand
 * reads the script entry at TestIndex and updates the barrier and motion flags from it. It turns
 * the two flags into one of four WRITEGPIO commands, and it first counts a missed event for each
 * reader whose flag for the previous command is still set. All commands go through
 * TransmitCommand, which times Execute and adds WRITEGPIO and READ STOP timings to running sums,
 * maxima and per-reader files. The methods share their counters, flags and the MyObjects controls,
 * so results depend on the order in which the caller invokes them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Intermec.DataCollection.RFID;
using Intermec.DataCollection;
using Microsoft.Office.Interop.Excel;

namespace RenvoZo
{
    class MyTestClass
    {

        /// <summary>
        /// Supplies the reader, the current reader index, the reader index range and the form
        /// controls that every method here writes to.
        /// </summary>
        public ObjectList MyObjects = new ObjectList();

        /// <summary>
        /// Set when two consecutive sends produce the same output value. The next send then skips
        /// the missed-event check.
        /// </summary>
        public bool IgnoreThisEvent = false;
        public Int32 PrevEvent = 0;
        public bool TestFilesOpen = false;
        /// <summary>
        /// Holds 1 to 4 for the last output written and 0 before the first one. It indexes both
        /// PendingEventList rows and MetroGPIOPendingEvent.
        /// </summary>
        public Int32 PendingEvent = 0;
        public Int64 TestIndex = 0;
        public Int64 Script = 0;
        public Double EVTCount = 0;
        public bool bReadingTags = false;

        public bool bBarrierActive = false;
        public bool bMotionActive = false;

        public Int64 TestCounter = 0;
        /// <summary>
        /// The time sums are in seconds. Dividing a sum by its count gives the averages shown on
        /// the form.
        /// </summary>
        public Double TestWriteGPIOTimeSum = 0;
        public Double TestReadStopTimeSum = 0;
        public Double TestWriteGPIOCount = 0;
        public Double TestReadStopCount = 0;
        public Double TestReadStartCount = 0;
        public Double MaxWriteGpioTime = 0;
        public Double MaxReadStopTime = 0;
        public Int64 LastTriggerTicks = 0;
        public Int64 CycleCount = 0;


        /// <summary>
        /// These are per-reader writers indexed by MyObjects.RdrIndex. Only indices 0 to 9 fit,
        /// which bounds the reader index range used with them.
        /// </summary>
        public FileStream[] fsTestTime = new FileStream[10];
        public StreamWriter[] swTestTime = new StreamWriter[10];
        public FileStream[] fsTestMsg = new FileStream[10];
        public StreamWriter[] swTestMsg = new StreamWriter[10];
        public Int64[] MissedEventCount = new Int64[10];

        /// <summary>
        /// Indexed as [event, reader]. A flag is set for every reader in range when an output is
        /// written, and a flag still set at the next send is counted as a missed event.
        /// </summary>
        public bool[,] PendingEventList = new bool[10, 10];
        public Int32 CriticalErrorCount = 0;

        public Int32 RStartInd = 0;
        public Int32 RStopInd = 0;

        /// <summary>
        /// Entries are read at TestIndex. The entry there must not be null, because IndexOf is
        /// called on it.
        /// </summary>
        public string[] ScriptList = new string[13000];


        /// <summary>
        /// Each part is read from a separate DateTime.Now call and is not zero-padded. For example,
        /// 9:05:03.007 becomes "9:5:3:7".
        /// </summary>
        private string GetMyTimeNow()
        {
            return DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString();
        }

        /// <summary>
        /// Gives month/day/year with no zero padding, built from separate DateTime.Now reads.
        /// </summary>
        private string GetMyDateNow()
        {
            return DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
        }

        public bool TestCompleted = true;

        /// <summary>
        /// Runs in three steps: checking the previous command for missed events, choosing and
        /// recording the new command, and sending it and refreshing the WRITEGPIO statistics.
        /// </summary>
        public void MetroGPIOTestSendWRITEGPIOCommand(BRIReader myBrdr)
         {
            string sMyDateNow = GetMyDateNow();
            string sMyTimeNow = GetMyTimeNow();
            Int32 myInd = 0;
            Int32 i = 0;

            // Slot 0 is left empty so that slots 1 to 4 line up with the PendingEvent values.
            string[] MetroGPIOPendingEvent = new string[10];

            MetroGPIOPendingEvent[1] = "WRITEGPIO=0";
            MetroGPIOPendingEvent[2] = "WRITEGPIO=2";
            MetroGPIOPendingEvent[3] = "WRITEGPIO=4";
            MetroGPIOPendingEvent[4] = "WRITEGPIO=6";


            // At this point PendingEvent still holds the previous command's event. Any reader
            // whose flag for it is still set is counted as having missed it.
            if (!IgnoreThisEvent && (PendingEvent > 0))
            {
                myInd = MyObjects.RStartInd;
                while (myInd <= MyObjects.RStopInd)
                {
                    if (PendingEventList[PendingEvent, myInd] == true)
                    {
                        // RdrIndex is switched to the reader being reported so that ReaderList and
                        // swTestMsg use that reader, then restored afterwards.
                        Int32 iTemp = MyObjects.RdrIndex;
                        MyObjects.RdrIndex = myInd;

                        MissedEventCount[MyObjects.RdrIndex]++;


                        // The list is rebuilt from scratch, one missed-event count per reader in
                        // range.
                        MyObjects.listBox2.Items.Clear();
                        for (i = MyObjects.RStartInd; i <= MyObjects.RStopInd; i++)
                        {
                            MyObjects.listBox2.Items.Add(MissedEventCount[i]);
                        }
                        MyObjects.listBox2.Refresh();


                        // The message is logged only while a test is running and its files are
                        // open.
                        if (!TestCompleted)
                        {
                            if (TestFilesOpen == true)
                            {
                                MyObjects.MyReader.CurrentReaderName = MyObjects.MyReader.ReaderList[MyObjects.RdrIndex, 2];
                                swTestMsg[MyObjects.RdrIndex].WriteLine(MyObjects.MyReader.CurrentReaderName + ",Missed Event," + EVTCount + ". EVT: " + MetroGPIOPendingEvent[PendingEvent]);
                                swTestMsg[MyObjects.RdrIndex].Flush();
                            }
                        }
                        MyObjects.CriticalErrorSound.Play();

                        MyObjects.RdrIndex = iTemp;
                    }
                    myInd++;
                }
            }


            // The output value is 4 when the barrier is active plus 2 when motion is active:
            // neither gives 0 (event 1), motion only gives 2 (event 2), barrier only gives 4
            // (event 3), and both give 6 (event 4). An entry that starts with neither word leaves
            // CMD[1] and PendingEvent unchanged and sends the previous command again.
            if (ScriptList[TestIndex].IndexOf("Barrier") == 0)
             {
                 // INACTIVE must appear after the start of the entry. Any other text after the
                 // keyword counts as active.
                 if (ScriptList[TestIndex].IndexOf("INACTIVE") > 0)
                 {
                     bBarrierActive = false;
                     if (!bMotionActive)
                     {
                         MyObjects.MyReader.CMD[1] = "WRITEGPIO=0";
                         PendingEvent = 1;
                     }
                     else if (bMotionActive)
                     {
                         MyObjects.MyReader.CMD[1] = "WRITEGPIO=2";
                         PendingEvent = 2;
                     }
                 }
                 else
                 {
                     bBarrierActive = true;
                     if (!bMotionActive)
                     {
                         MyObjects.MyReader.CMD[1] = "WRITEGPIO=4";
                         PendingEvent = 3;
                    }
                    else if (bMotionActive)
                    {
                        MyObjects.MyReader.CMD[1] = "WRITEGPIO=6";
                        PendingEvent = 4;
                    }
                }
            }
            else if (ScriptList[TestIndex].IndexOf("Motion") == 0)
            {
                if (ScriptList[TestIndex].IndexOf("INACTIVE") > 0)
                {
                    bMotionActive = false;
                    if (!bBarrierActive)
                    {
                        MyObjects.MyReader.CMD[1] = "WRITEGPIO=0";
                        PendingEvent = 1;
                    }
                    else if (bBarrierActive)
                    {
                        MyObjects.MyReader.CMD[1] = "WRITEGPIO=4";
                        PendingEvent = 3;
                    }
                }
                else
                {
                    bMotionActive = true;
                    if (!bBarrierActive)
                    {
                        MyObjects.MyReader.CMD[1] = "WRITEGPIO=2";
                        PendingEvent = 2;
                    }
                    else if (bBarrierActive)
                    {
                        MyObjects.MyReader.CMD[1] = "WRITEGPIO=6";
                        PendingEvent = 4;
                    }
                }
            }
            // Every reader in range is marked as waiting for the new event.
            for (myInd = MyObjects.RStartInd; myInd <= MyObjects.RStopInd; myInd++)
            {
                PendingEventList[PendingEvent, myInd] = true;
            }

            // For example, two Motion entries in a row with the barrier inactive both give event
            // 2, so the call after the second one skips the check.
            if ((PendingEvent == PrevEvent) && (PrevEvent > 0))
            {
                IgnoreThisEvent = true;
            }
            else
            {
                IgnoreThisEvent = false;
            }
            PrevEvent = PendingEvent;

            MyObjects.label55.Text = "Sending WRGPIO at: " + sMyDateNow + " " + sMyTimeNow;
            MyObjects.label55.Refresh();
            // Each line is prefixed with Script minus TestIndex. For example, a Script of 100 and
            // a TestIndex of 3 give "97. WRITEGPIO=2".
            MyObjects.listBox1.Items.Add((Script-TestIndex).ToString() + ". " + MyObjects.MyReader.CMD[1]);
            MyObjects.listBox1.SelectedIndex = MyObjects.listBox1.Items.Count - 1;
            MyObjects.listBox1.Refresh();

            TransmitCommand(MyObjects.MyReader.CMD[1], myBrdr);
            // TransmitCommand has already added this send's count and time. If no WRITEGPIO has
            // been counted yet, 0/0 shows as NaN.
            double dAvgWriteGpioTime = TestWriteGPIOTimeSum / TestWriteGPIOCount;
            MyObjects.label49.Text = "WRITEGPIO Count = " + (TestWriteGPIOCount).ToString();
            MyObjects.label49.Refresh();
            MyObjects.label50.Text = "Avg WRITEGPIO Time = " + dAvgWriteGpioTime.ToString("#0.000000");
            MyObjects.label50.Refresh();
        }

        /// <summary>
        /// Starts a tag read that does not report tags and sets bReadingTags. The read start is
        /// counted here, and TransmitCommand does not time it.
        /// </summary>
        public void MetroGPIOTestStartReadingTags(BRIReader myBrdr)
        {
            string sMyDateNow = GetMyDateNow();
            string sMyTimeNow = GetMyTimeNow();

            MyObjects.label55.Text = "Sending R RPT=NO at: " + sMyDateNow + " " + sMyTimeNow;
            MyObjects.label55.Refresh();

            TestReadStartCount++;
            MyObjects.label83.Text = "Read Start Count = " + (TestReadStartCount).ToString() + " " + sMyDateNow + " " + sMyTimeNow;
            MyObjects.label83.Refresh();

            bReadingTags = true;

            MyObjects.MyReader.CMD[1] = "R ANT EPCID REPORT=NO";

            MyObjects.listBox1.Items.Add((Script - TestIndex).ToString() + ". " + MyObjects.MyReader.CMD[1]);
            MyObjects.listBox1.SelectedIndex = MyObjects.listBox1.Items.Count - 1;
            MyObjects.listBox1.Refresh();
            TransmitCommand(MyObjects.MyReader.CMD[1], myBrdr);
        }

        /// <summary>
        /// The stop count goes up here before sending, so the average computed afterwards includes
        /// this send's time.
        /// </summary>
        public void MetroGPIOTestStopReadingTags(BRIReader myBrdr)
        {
            string sMyDateNow = GetMyDateNow();
            string sMyTimeNow = GetMyTimeNow();
            // Fixes the reader index at 1, so TransmitCommand writes this stop's timing to
            // swTestTime[1].
            MyObjects.RdrIndex = 1;

            MyObjects.label55.Text = "Sending R STOP at: " + sMyDateNow + " " + sMyTimeNow;
            MyObjects.label55.Refresh();


            TestReadStopCount++;
            MyObjects.label84.Text = "ReadStop Count = " + (TestReadStopCount).ToString() + " " + sMyDateNow + " " + sMyTimeNow;
            MyObjects.label84.Refresh();

            bReadingTags = false;

            MyObjects.MyReader.CMD[1] = "READ STOP";
            MyObjects.listBox1.Items.Add((Script - TestIndex).ToString() + ". " + MyObjects.MyReader.CMD[1]);
            MyObjects.listBox1.SelectedIndex = MyObjects.listBox1.Items.Count - 1;
            MyObjects.listBox1.Refresh();
            // "READ STOP" is sent as the list shows it, so TransmitCommand times it. The count goes
            // up only once, above.
            TransmitCommand(MyObjects.MyReader.CMD[1], myBrdr);

            double dAvgReadStopTime = TestReadStopTimeSum / TestReadStopCount;
            MyObjects.label52.Text = "Read Stop Count = " + (TestReadStopCount).ToString(); 
            MyObjects.label52.Refresh();
            MyObjects.label53.Text = "Avg Read Stop Time = " + dAvgReadStopTime.ToString("#0.000000");
            MyObjects.label53.Refresh();
        }



        /// <summary>
        /// Stops reading, counts a critical error, plays the alert and sets UserPressedStop.
        /// </summary>
        public void MetroGPIOTestGPIOEventTimeout(double tDelta, BRIReader myBrdr)
        {
            MyObjects.MyReader.CMD[1] = "R STOP";
            // "R STOP" does not start with "READ STOP", so TransmitCommand neither times nor
            // counts it.
            TransmitCommand("R STOP", myBrdr);
            CriticalErrorCount++;
            MyObjects.CriticalErrorSound.Play();
            MyObjects.UserPressedStop = true;
        }


        /// <summary>
        /// Executes one command on the given reader and returns false only when Execute throws
        /// BasicReaderException, after showing a message box. A reply containing ERR is shown but
        /// still returns true. Only commands starting with READ STOP or WRITEGPIO are timed.
        /// </summary>
        public bool TransmitCommand(string sCMD, BRIReader myBrdr)
         {
            string myResponse = null;
            string sMyTimeNow;
            Int64 startreadtime = 0;
            Int64 stopreadtime = 0;


            // Ticks are 100 ns each, so dividing a difference by 10,000,000 gives seconds. For
            // example, 2,500,000 ticks is 0.25 s.
            startreadtime = System.DateTime.Now.Ticks;

            try
            {
                myResponse = myBrdr.Execute(sCMD);
                stopreadtime = System.DateTime.Now.Ticks;
            }
            catch (BasicReaderException myErr)
            {
                stopreadtime = System.DateTime.Now.Ticks;

                string myString = "TransmittCommand(): BasicReaderException Alert.  CMD: " + sCMD + ". " + myErr.ToString();
                MessageBox.Show(myString);
                return false;
            }


            sMyTimeNow = GetMyTimeNow();

            if (myResponse.IndexOf("ERR") >= 0)
            {
                MessageBox.Show("Reader returned error message for cmd <" + sCMD + ">! " + myResponse);
            }
            if (sCMD.StartsWith("READ STOP"))
            {
                // MetroGPIOTestStopReadingTags has already counted this stop. A timing is written to
                // the per-reader file only while a test is running and its files are open.
                TestReadStopTimeSum += (stopreadtime - startreadtime) / 10000000.0;

                if (!TestCompleted)
                {
                    if (TestFilesOpen == true)
                    {
                        swTestTime[MyObjects.RdrIndex].WriteLine("READ STOP" + "," + (stopreadtime - startreadtime) / 10000000.0 + "," + sMyTimeNow);
                        swTestTime[MyObjects.RdrIndex].Flush();
                    }
                }

                // A new maximum is shown only when it is larger than the previous one. The maximum
                // is never reset here.
                if ((stopreadtime - startreadtime) / 10000000.0 > MaxReadStopTime)
                {
                    MaxReadStopTime = (stopreadtime - startreadtime) / 10000000.0;
                    MyObjects.label54.Text = "Max Read Stop Time = " + MaxReadStopTime.ToString();
                    MyObjects.label54.Refresh();
                }
            }
            else if (sCMD.StartsWith("WRITEGPIO"))
            {
                // Unlike READ STOP, WRITEGPIO is counted here, once for each send that did not
                // throw.
                TestWriteGPIOCount++;
                TestWriteGPIOTimeSum += (stopreadtime - startreadtime) / 10000000.0;
                if (!TestCompleted)
                {
                    if (TestFilesOpen == true)
                    {
                        swTestTime[MyObjects.RdrIndex].WriteLine("WRITEGPIO" + "," + (stopreadtime - startreadtime) / 10000000.0 + "," + sMyTimeNow);
                        swTestTime[MyObjects.RdrIndex].Flush();
                    }
                }

                if ((stopreadtime - startreadtime) / 10000000.0 > MaxWriteGpioTime)
                {
                    MaxWriteGpioTime = (stopreadtime - startreadtime) / 10000000.0;
                    MyObjects.label51.Text = "Max Writegpio Time = " + MaxWriteGpioTime.ToString();
                    MyObjects.label51.Refresh();
                }
            }

            return true;
        }
    

        public void ProcessGiantDataLogFile()
        {
        }

    }
}
