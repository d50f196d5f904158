using System;
using System.Collections.Generic;
using System.Text;
using CommHelpers;

using DataBeans;
using FieldUnitUtility;
using System.Windows.Forms;
using RichTextBoxPrintCtrl;
using System.Text.RegularExpressions;
using System.Drawing;

namespace EventsLibrary
{
    public class ProgramEvents
    {

        //----several grids, maps, lists, and records needed for these actions

        //used by sorter to combine lists and create displayables
        public SortedList<DateTime, EventScheduleEntry> eventScheduleList; //primary in-memory structure for display data
        public SortedList<string, UnitDataContents> unitDataContentsList; //Associated control unit level data for display, temp holder
        public List<ProgramDataContents> programDataContentsList;//priority, cycles and cycle time, etc.

        //Catches zone maximums.  Flow zone id is index, flow maximum is value.
       public SortedDictionary<int, int> flowZoneMaximums;

        
       public ProgramEvents()
        {
            
            eventScheduleList = new SortedList<DateTime, EventScheduleEntry>();
            unitDataContentsList = new SortedList<string, UnitDataContents>();
            programDataContentsList = new List<ProgramDataContents>();

            flowZoneMaximums = new SortedDictionary<int, int>();
        }

        /// <summary>
        /// When several units are marked for display, the dates of the last one in key order win;
        /// both stay null when none is marked.
        /// </summary>
        public void getUDCGuiDisplayDates(out DateTime? minDate, out DateTime? maxDate)
        {
            minDate = null;
            maxDate = null;

            foreach (UnitDataContents udc in unitDataContentsList.Values)
            {
                if (udc.includeInGui == true)
                {
                    //initialize
                    minDate = udc.startGuiDate;
                    maxDate = udc.endGuiDate;
                }

            }//end foreach iterator

        }//end getUDCGuiDisplayDates method
      
        /// <summary>
        /// Marks the unit for display over the requested span and widens the loaded data span to
        /// cover it. Example: loaded 01:00-05:00 and a request for 03:00-08:00 keeps the start and
        /// moves the end to 08:00.
        /// </summary>
        private UnitDataContents updateUDCTimes(string unitKey, DateTime requestedGuiStartTime, DateTime requestedGuiEndTime)
        {
            //get the ref we will work with
            UnitDataContents udc = retrieveOrCreateUDC(unitKey, true);  //create one if needed

            udc.includeInGui = true;
            udc.startGuiDate = requestedGuiStartTime;
            udc.endGuiDate = requestedGuiEndTime;

            DateTime start = requestedGuiStartTime;
            DateTime end = requestedGuiEndTime;

            //Check to see if in-play request is already covered
            //if everything is already covered

            bool startDateIsCoveredbyExistingDates
                 = (start >= udc.startDataDate && start < udc.endDataDate) ? true : false;
            // The end is tested with a strict upper bound, so a request ending exactly at the
            // loaded end still extends it.
            bool endDateIsCoveredbyExistingDates
                 = (end < udc.endDataDate && end >= udc.startDataDate) ? true : false;

            if (startDateIsCoveredbyExistingDates && endDateIsCoveredbyExistingDates)
            {
                //-we are done and clear-short circuit
                //just means that the requested loading time is beginning on or after the existing start
                //and ending before the existing endtime
            }//end already covered short circuit
            else
            {
                //Now you have to check the other combinations we can rule out covering:

                //--if the start is covered, only the end has to be extended
                if (startDateIsCoveredbyExistingDates && !endDateIsCoveredbyExistingDates)
                    udc.endDataDate = end;
                else if (!startDateIsCoveredbyExistingDates && endDateIsCoveredbyExistingDates)
                    udc.startDataDate = start;
                else if (!startDateIsCoveredbyExistingDates && !endDateIsCoveredbyExistingDates)
                {
                    udc.startDataDate = start;
                    udc.endDataDate = end;
                }

            }//end else statement

            return udc;  //save user some hassle

        }//end overload method

        //remove all entries for a unit before a theo rebuild
        public void removeCDCandResample(CommDescriptorCollection cdc)
        {
            foreach (CommDescriptor cd in cdc)
            {
                // Passing false avoids a full rebuild on every unit.
                removeAllEventsForUnit(cd.UnitCode,false);
            }

            updateStationOnList(true);
            recalcFlowTotalsForSelectedStations();
        }//end removeAllEvents method

       
        
        public void recalcPriorities(List<Db_programs> progsToOptimize, DateTime start)
        {
            ProgramDataContents pdc;
            SentinelProgramLoader sploader;

            int prog;
            string unit;

            foreach(Db_programs dbpr in progsToOptimize)
            {
               unit = dbpr.getUnitCode();
               prog = dbpr.getProgram0_15();

               
               //get ref
               pdc = retrieveOrCreatePDC(unit, prog, true);

                pdc.calculatePriority(start);

            }//end foreach iterator

        }//end test method

        /// <summary>
        /// Prepares unit and program data before a schedule run; programs with no water-window
        /// duration stay marked for the scheduler but get no window data.
        /// </summary>
        public void loadPreScheduleStaticData(CommDescriptorCollection cdc, List<Db_programs> progsToOptimize,
                                                DateTime start, DateTime end)
        {
            setAllUDCEntries_ToNoInclude();
            setDisplayFlagsOnAllEvents(false);

            UnitDataContents udc;
            ProgramDataContents pdc;
            SentinelProgramLoader  sploader;
           
            int prog;
            string unit;
            foreach (CommDescriptor cd in cdc)
            {
                unit = cd.UnitCode;

                //get max stations
                sploader = new SentinelProgramLoader(unit);
                udc = updateUDCTimes(unit, start, end);  //this will create one first time and on
                udc.maxStationsOn = sploader.st.maxStations;

                Application.DoEvents();
            }//end for loop to handle unit level data

            //if list is null just quit
            if (progsToOptimize == null) return;

            
            //Load structures with all needed information before run theo
            foreach (Db_programs dbpr in progsToOptimize)
            {
                unit = dbpr.getUnitCode();

                udc = retrieveOrCreateUDC(unit, true);  //create one if needed

                prog = dbpr.getProgram0_15();
                
                pdc = retrieveOrCreatePDC(unit,prog,true); //create one if needed
                pdc.includeInScheduler = true;

                //Test for crazy or null window durations and start Durations
                //Set to defaults in those cases (good move for engine)
                if (dbpr.getWaterWindowDuration()==null)   
                {
                    continue;
                }//null water window case
                else if (int.Parse(dbpr.getWaterWindowDuration().ToString())==1440)
                {
                    //No water window case
                    pdc.hasWaterWindow=false;
                    pdc.programStartDuration = int.Parse(dbpr.getStartDuration().ToString());
                }//end no water window case
                else //normal case all data filled in, use it all
                {
                    //-windowDurations
                    pdc.waterWindowDuration = int.Parse(dbpr.getWaterWindowDuration().ToString());
                    pdc.hasWaterWindow = true;

                    //-Window Start and End
                    pdc.waterWindowStart = dbpr.getWwStartAsDateTime();
                    pdc.waterWindowEnd = dbpr.getWwEndAsDateTime();

                    //move to the next day if start is less than start date
                    if (pdc.waterWindowStart < start)
                    {
                        pdc.waterWindowStart += TimeSpan.FromDays(1);
                        pdc.waterWindowEnd += TimeSpan.FromDays(1);
                    }//end if statement

                    
                    //--Start Duration
                    pdc.programStartDuration = int.Parse(dbpr.getStartDuration().ToString());

                    //start duration vs water window
                    //if start duration is >water window then create "mustStart time"
                    if (pdc.programStartDuration > pdc.waterWindowDuration)
                    {
                        pdc.mustStartTime = pdc.waterWindowStart; 
                    }
                    else //mustStartTime = waterWindowEndTime - startDuration
                        pdc.mustStartTime = pdc.waterWindowEnd -
                            TimeSpan.FromMinutes(double.Parse(dbpr.getStartDuration().ToString()));

                }//end else statemnet


            }//end foreach loop including data in pdcList activities

            //get the flow zones and their totals built before you start
            flowZoneMaximums =  Db_FlowZones.getAllFlowZonesWithMaximums();
        }//end model time method

        
        /// <summary>
        /// Places one program at a proposed start and merges it with the requested tests; a false
        /// result means a violation was found and the program's events were rolled back.
        /// </summary>
        public bool testProgramAndStart(string currentUnit, int progNum0_15, DateTime proposedStart,
            bool testForSimpleFlowViolations, bool testForFlowZoneFlowViolations, int maxSimpleFlow,
            bool testMaxStationsOn, ref ViolationsCounter vioCounts)
        {

            bool stationAddedToOnListSuccessful = true;
            bool testProgOptParams = true;
            UnitDataContents udc = null;
            SentinelProgramLoader sploader;
            List<Station> cycle;
            SortedList<DateTime, EventScheduleEntry> proposedScheduleEntries;
            List<DateTime> proposedStartTimes = new List<DateTime>();
            proposedStartTimes.Add(proposedStart);
            proposedScheduleEntries = new SortedList<DateTime, EventScheduleEntry>();

            //need UDCData loaded with start items: maxStations

            DateTime st = System.DateTime.Now;
            DateTime ed = System.DateTime.Now;
            udc = updateUDCTimes(currentUnit, st, ed);



            //begin checks, load data

            sploader = new SentinelProgramLoader(currentUnit); //directly load unitStations
            udc.maxStationsOn = sploader.st.maxStations;  
            // The firmware value is stored as hundredths, so 215 becomes 2.15.
            udc.firmwareVersion = (decimal) sploader.firmwareVersion / 100;

            ProgramDataContents pdc = null;
            TimeSpan waterWindowOffset;

            if (testProgOptParams)
            {

                pdc = retrieveOrCreatePDC(currentUnit, progNum0_15, true);
                // The cycle is loaded once per program and then reused, so later tests of other
                // starts reuse the same Station objects.
                if (pdc.cycle == null)  //if cycle hasn't been set, do it
                {
                    cycle = sploader.getAutoCycleFromDB(udc, progNum0_15, false, true); 
                    pdc.cycle = cycle;
                }
                else cycle = pdc.cycle;
            }
            else
            {
                cycle = sploader.getAutoCycleFromDB(udc, progNum0_15, false, true);  //directly gets unitStations
            }

            waterWindowOffset = TimeSpan.FromMinutes(0);

            // The start times are recomputed on the reused cycle each time, so a new proposed
            // start replaces the earlier one.
            sploader.updateCycleDeltaTimes2(cycle, proposedStartTimes, waterWindowOffset);

            updateEventStructure(cycle, progNum0_15, proposedScheduleEntries);  //-creates unsorted list
                                                                                //that's a predecessor to the sorted list

            //returns false if there is a violation in test of simpleflow--will have to divert to outside reject loop then
            //true only if start times always below max
            //no filter for water window times here
            stationAddedToOnListSuccessful = mergeEventEntriesIntoGlobalStructure(proposedScheduleEntries, true, true,
                testMaxStationsOn, testForSimpleFlowViolations, testForFlowZoneFlowViolations, maxSimpleFlow, ref vioCounts);

            return stationAddedToOnListSuccessful;
        }//end filter program for test criteria method


        //resamples the indicated network
        public void resample(string context, List<Db_programs> progList, DateTime start, DateTime end,
                                        IProgressMonitor ipm, IMessageLog iml)
        {
            string unit;
            UnitDataContents udc;
            string msg;
            List<Station> cycle;
            SortedList<DateTime, EventScheduleEntry> singleUnitEvents = new SortedList<DateTime, EventScheduleEntry>();
            bool errorsDetected = false;

            ViolationsCounter vioCounts = new ViolationsCounter();

            bool processingAtGuiLevel = false;
            if (ipm != null)
            {
                ipm.setIndicatorText("");
                ipm.showProgressIndicator();
                processingAtGuiLevel = true;
            }

            //need to wipe out defunct entries
            //-function removes HM and other unit level data for all units as first step
            //no need to do it on a  unit by unit basis-done once instead.

            //for gui case only  (gui--automatic is diff)
            setAllUDCEntries_ToNoInclude();
            setDisplayFlagsOnAllEvents(false);

            msg = string.Format("Program listing started for {0}", context);
            if (iml != null)

                iml.writeLogEntry(msg,true);

            if(processingAtGuiLevel) { ipm.reset();
        }
            foreach (Db_programs dbprog in progList)
            {
                try
                {
                    unit = dbprog.getUnitCode();
                   
                    // The buffer is reused for each program, so it has to be emptied before the
                    // next events are added.
                    singleUnitEvents.Clear();

                    SentinelProgramLoader sploader = new SentinelProgramLoader(unit);
                    udc = updateUDCTimes(unit, start, end);
                    udc.maxStationsOn = sploader.st.maxStations;
                    udc.firmwareVersion = (decimal)sploader.firmwareVersion / 100;

                    
                    //load for gui start
                    if(processingAtGuiLevel)
                        ipm.setIndicatorText("loading " + unit);

                    int p = dbprog.getProgram0_15();
                    cycle = sploader.getAutoCycleFromDB(udc, p, false, false);  //assigns sploaders utilitystations to cycle reference
                    
                    updateEventStructure(cycle, p, singleUnitEvents); //converts data into <Time, Light> structure
                    // The cycle is cleared only after its events have been built from it.
                    cycle.Clear();//trash cycle instance after you are done
                    //after you are done with a single program, merge it into global structure space

                    //increment for gui case
                    if (processingAtGuiLevel)
                        ipm.incrementPresentValue(1);

                    Application.DoEvents();

                    if (errorsDetected == true)
                    {
                        //placeholder
                    }

                    mergeEventEntriesIntoGlobalStructure(singleUnitEvents, true, true,
                                                                false, false, false, 0, ref vioCounts);
                }
                catch (Exception ex)
                {
                    errorsDetected = true;
                    msg = string.Format("Program listing error for {0}: {1}", context, ex.Message);
                    if (iml != null)
                        iml.writeLogEntry(msg, true);
                }

            }//end for each loop

            if (processingAtGuiLevel)
                ipm.hideProgressIndicator();


            msg = string.Format(errorsDetected ? "Program listing finished with errors for {0}" : "Program listing finished for {0}", context);
            if (iml != null)
                iml.writeLogEntry(msg, true);


        }//end resample method


        //resamples the indicated network
        //takes unit codes and bool array for fixed/relative programs from highest level
        public void resample(string context, CommDescriptorCollection cdc, bool[] progsSelected,
                               DateTime start, DateTime end, IProgressMonitor ipm, IMessageLog iml)
        {
            string unit;
            UnitDataContents udc;
            string msg;
            List<Station> cycle;
            SortedList<DateTime, EventScheduleEntry> singleUnitEvents = new SortedList<DateTime, EventScheduleEntry>();
            bool errorsDetected = false;
            ViolationsCounter vioCounts=new ViolationsCounter();


            bool processingAtGuiLevel = false;
            if(ipm != null) {
                ipm.setIndicatorText("");
                ipm.showProgressIndicator();
                processingAtGuiLevel = true;
            }

            //need to wipe out defunct entries

            //for gui case only  (gui--automatic is diff)
            setAllUDCEntries_ToNoInclude();
            setDisplayFlagsOnAllEvents(false);
         
            cdc.Sort();//sort alpha

            msg = string.Format("Program listing started for {0}", context);
            if (iml != null)

                iml.writeLogEntry(msg,true);

            if(processingAtGuiLevel) {
                ipm.reset();
                // Progress counts 16 program slots per unit, whether or not a program is selected.
                ipm.setValueAtCompletion(16 * cdc.Count);
        }
            foreach (CommDescriptor cd in cdc)
            {
                try
                {
                    unit = cd.UnitCode;
                    singleUnitEvents.Clear();

                    SentinelProgramLoader sploader = new SentinelProgramLoader(unit);
                    udc = updateUDCTimes(unit, start, end);
                    udc.maxStationsOn = sploader.st.maxStations;
                    udc.firmwareVersion = (decimal)sploader.firmwareVersion / 100;

                    //load for gui start
                    if(processingAtGuiLevel)
                        ipm.setIndicatorText("loading " + unit);

                    bool[] progsThatCanBeUsed = DataBeans.Db_programs.getAllProgramsEligibleForTheoEngine(unit);
                    // A program is used only when it is both eligible for this unit and selected.
                    for (int p = 0; p < 16; p++)
                    {
                        if ((progsThatCanBeUsed[p] == true) && (progsSelected[p] == true))
                        {
                            cycle = sploader.getAutoCycleFromDB(udc, p, false, false);
                            updateEventStructure(cycle, p, singleUnitEvents);
                            cycle.Clear();

                        }else{//nothing added to structure for that program
                            //placeholder 
                        }

                        //increment for gui case
                        if (processingAtGuiLevel)
                            ipm.incrementPresentValue(1);

                    }//end program indexstructure

                    Application.DoEvents();

                    if (errorsDetected == true)
                    {
                        //placeholder
                    }

                    mergeEventEntriesIntoGlobalStructure(singleUnitEvents, true, true,
                                                                false, false, false, 0, ref vioCounts);
                }
                catch (Exception ex)
                {
                    errorsDetected = true;
                    msg = string.Format("Program listing error for {0}, unit {1}: {2}", context, cd.UnitCode, ex.Message);
                    if (iml != null)
                        iml.writeLogEntry(msg, true);
                }

            }//end for each loop

            if (processingAtGuiLevel)
                ipm.hideProgressIndicator();

            // Light display flags are updated from the unit list and display spans after the
            // merge, since the merge adds lights with their own flags.
            setDisplayFlags_in_Onlist(cdc);

            msg = string.Format(errorsDetected ? "Program listing finished with errors for {0}" : "Program listing finished for {0}", context);
            if (iml != null)
                iml.writeLogEntry(msg, true);

        }//end resample method


        //hard clear out main data structure in mem
        public void clearAllProgramEvents()
        {
            eventScheduleList.Clear();

            //already should be cleared
            unitDataContentsList.Clear();

            flowZoneMaximums.Clear();

        }//end clear all program events method


       

        


        //main method for taking a loaded cycle and creating corresponding events (on and off)
        //--one job--no reference to other lists.
        //--adaption of displayer to convert a single cycle into an event list
        public void updateEventStructure(List<Station> cycle, int cycleProgramNumber,
            SortedList<DateTime, EventScheduleEntry> eventSchedule)
        {
           
            List<Event> eventsAtATimeReference;
            EventScheduleEntry ese;

            //-if cycle is empty don't bother to execute
            if (cycle.Count == 0) return;

            string unitCode = cycle[0]._parentUnitCode;
            UnitDataContents udc = retrieveOrCreateUDC(unitCode, true); 
          

            //loop through stations in cycle
            foreach (Station stn in cycle)
            {
                //loop through start times of cycle
                foreach (DateTime startTime in stn.StartsAt2)
                {
                    //Create event only if parent station is eligible
                    if (startTime != DateTime.MinValue)
                    {
                        // RunTime is in minutes; a run of 10 starting at 06:00 gives an off event
                        // at 06:10.
                        DateTime offTime = startTime + TimeSpan.FromMinutes(stn.RunTime);
                        DateTime onTime = startTime;

                        //station light for off event in memory, these will move to account structure w/ last flash
                        StationLight offStn = new StationLight(stn._parentUnitCode,
                            cycleProgramNumber + 1, stn.StationNumber, stn.FlowRate, true,
                            stn.FlowZone, stn.ParentFlowZones);

                        //station on event in memory                        
                        Event eventOn = new Event(offStn.UnitCode, cycleProgramNumber + 1, offStn, true);
                        eventOn.EventTime = onTime;
                        eventOn.AntiEventTime = offTime;
                        //not displayable yet
                        eventOn.DisplayEvent = false;

                        //retrieve reference or create one for entry in sorted list of events
                        if (eventSchedule.IndexOfKey(eventOn.EventTime)!=-1)
                        {
                            ese = eventSchedule[eventOn.EventTime];
                            eventsAtATimeReference = ese.EventList;
                        }
                        else
                        {
                            ese = new EventScheduleEntry();
                            eventsAtATimeReference = ese.EventList;
                            eventSchedule.Add(eventOn.EventTime, ese);
                        }//end if else clause for creating or getting an entry location in sortedList


                        //add "station to turn on" event to this reference
                        eventsAtATimeReference.Add(eventOn);


                        //station off event
                        offStn = new StationLight(stn._parentUnitCode, cycleProgramNumber + 1, stn.StationNumber,
                            stn.FlowRate, true, stn.FlowZone, stn.ParentFlowZones); 
                        Event eventOff = new Event(offStn.UnitCode, cycleProgramNumber + 1, offStn, false);
                        eventOff.EventTime = offTime;
                        eventOff.AntiEventTime = onTime;
                        //not displayable yet
                        eventOff.DisplayEvent = false;

                        //retrieve reference or create one for entry in sorted list of events								
                        if (eventSchedule.IndexOfKey(eventOff.EventTime)!=-1)
                        {
                            ese = eventSchedule[eventOff.EventTime];
                            eventsAtATimeReference = ese.EventList;
                        }
                        else
                        {
                            ese = new EventScheduleEntry();
                            eventsAtATimeReference = ese.EventList;
                            eventSchedule.Add(eventOff.EventTime, ese);
                        }//end if else clause for creating or getting an entry location in sortedList

                        //add "station to turn off" event to this reference
                        eventsAtATimeReference.Add(eventOff);


                    }//end check to see if mindate only which means don't count that one

                }//end foreach loop for start times	
            }//end foreach loop for the stations in the cycle

        }//end updateEventStructure  method

        public bool doesUDCEntryExist(string unitKey)
        {
            return unitDataContentsList.ContainsKey(unitKey);
            
        }

        //create a new UDT if necessary, then give me a reference
        public UnitDataContents retrieveOrCreateUDC(string unitKey, bool createAsNeeded)
        {
            UnitDataContents udc;
            if (unitDataContentsList.ContainsKey(unitKey))
            {
                udc = unitDataContentsList[unitKey];
                return udc;
            }
            else
            {
                if (createAsNeeded == true)
                {
                    udc = new UnitDataContents(unitKey);
                    unitDataContentsList.Add(unitKey, udc);
                    return udc;

                
                }
                return null;
            }

        }//end retrieve method

        public ProgramDataContents retrieveOrCreatePDC(string currentUnit, int progNum0_15, bool createAsNeeded)
        {
            FindProgramDataContents fpdc = new FindProgramDataContents(currentUnit, progNum0_15);
            ProgramDataContents pdc = programDataContentsList.Find(fpdc.PDC_SpecificProgramPredicate);
            if (pdc == null && createAsNeeded == true)
            {
                pdc = new ProgramDataContents(currentUnit, progNum0_15);
                programDataContentsList.Add(pdc);

            }

            return pdc;
        }//end retrieveOrCreate method

        public void removeUDCListEntryForUnit(string unitKey)
        {
            if (unitDataContentsList.ContainsKey(unitKey))
            {
                unitDataContentsList.Remove(unitKey);
            }
        }//end removeUDCEntry method

        //wipe to start the request
        public void setAllUDCEntries_ToNoInclude()
        {
            foreach(UnitDataContents udc in unitDataContentsList.Values) 
            {
                udc.includeInGui = false;
            
            }//end foreach loop
        
        }//end setAllUDCEntries_ToNoPlot method

        public bool isUnitIncludedInGui(string unitKey)
        {
            UnitDataContents udt = null;
            unitDataContentsList.TryGetValue(unitKey, out udt);

            if (udt == null) return false;

            return udt.includeInGui;
        }//end isUnitIncludedInGui method

        public int getUnitMaxStnsFromUnitDataContentsList(string unitKey)
        {
            UnitDataContents udt = null;
            unitDataContentsList.TryGetValue(unitKey, out udt);

            if (udt == null) return -1;

            return udt.maxStationsOn;

        }//end unit level lookup method

        /*
         *  For Each singleProgram case
         *  if singleUnitEvents key does not exist then no tests
         *  --if unit does not exist then no security tests
         *  
         */
        public bool mergeEventEntriesIntoGlobalStructure(SortedList<DateTime,EventScheduleEntry> eventSchedule, bool checkForDuplicateEvents, 
            bool incrementallyUpdateFlag ,bool testForMaxStationsOnViolations,
            bool testForFlowViolations, bool testForFlowZoneFlowViolations, int maxSimpleFlow,
            ref ViolationsCounter vioCounts)
        {
            int increment;
            bool thisEvent = false;
            EventScheduleEntry eventScheduleListEntry = null;
            //Each singleProgramEvents (list) points to a list of events at a given time
            
            foreach (DateTime evTime in eventSchedule.Keys)
            {
                //combine all three cases: 1) new key entry, 2) new event only, 3) existing key, new event->loop for entries in new not in exist
                if (!eventScheduleList.Keys.Contains(evTime))
                {//not already there, just add it to one you are building in main

                    // The proposed entry object itself is stored, so the global list and the
                    // caller's list share the same instance from here on.
                    eventScheduleList.Add(evTime, eventSchedule[evTime]);


                    //look at the event prior to the event that is just getting added here
                    //-start preproccessing--new linear events on this unit and others will be added here
                    //copy reference before incremental setup (if any) for display sorter routine
                    increment = eventScheduleList.IndexOfKey(evTime);
                    // Index 0 has no earlier entry, so a new first key starts with empty on-state.
                    if (increment > 0)
                    {
                        eventScheduleListEntry = eventScheduleList.Values[increment - 1];

                        //add to onlist
                        eventScheduleList.Values[increment].OnList.AddRange(eventScheduleListEntry.OnList);

                        //add transfer total stations on count to new unit
                        foreach (string unkey in eventScheduleListEntry.UnitStationsOn.Keys)
                        {
                            eventScheduleList.Values[increment].UnitStationsOn.Add(
                                unkey, eventScheduleListEntry.UnitStationsOn[unkey]);
                        }

                        //Add transfer flows
                        foreach (int zkey in eventScheduleListEntry.FlowZonesTotalFlow.Keys)
                        {
                            eventScheduleList.Values[increment].FlowZonesTotalFlow.Add(
                                zkey, eventScheduleListEntry.FlowZonesTotalFlow[zkey]);
                        }
                        //transfer additive flow total
                        eventScheduleList.Values[increment].TotalFlow = eventScheduleListEntry.TotalFlow;

                    }//end if statement for a preceding entry

                }
                else //already there check to see if new events are there to add
                {
                    //yes already there, does it have the new Events that need to be added to queue for display?
                    //check for duplicates before doing anything so new entries don't go to waiting on light list in merge
                    //churn, but no biggie in process terms
                    if (checkForDuplicateEvents)
                    {
                        foreach (Event ev in eventSchedule[evTime].EventList)
                        {
                            thisEvent = false;
                            if (checkForDuplicateEvents)
                            {
                                foreach (Event ev2 in eventScheduleList[evTime].EventList)
                                {
                                    if (ev.isEqual(ev2))
                                    {
                                        thisEvent = true;
                                        break;
                                    }
                                }
                            }//end if statement for inner dup-loop

                            //if thisEvent is still false, no already existing matching one
                            //add the event---uses the outer evTime iterator as a reference for places of events to add events
                            if (!thisEvent)
                            { eventScheduleList[evTime].EventList.Add(ev); }

                        }//end foreach element loop in current newEVs at a time
                    }
                    else
                        eventScheduleList[evTime].EventList.AddRange(eventSchedule[evTime].EventList);
                }

            }//end loop

            // Do your updating and incremental work in case gui, do nothing in anyproc case
            bool onlistWasGood = incrementalUpdateStationOnList(eventSchedule, testForMaxStationsOnViolations,
                testForFlowViolations, testForFlowZoneFlowViolations, maxSimpleFlow, ref vioCounts);
           

            // On a failed test the proposed events are removed again, so a rejected start leaves
            // the schedule as it was before the merge.
            if (onlistWasGood==false)
                rollBackProgramEventsLeadingToViolation(eventSchedule);

            return onlistWasGood;

        }//end merge method

        /// <summary>
        /// Undoes one program's merged events after a failed test; the unit and program are read
        /// from the first event of the first entry, so the list must be non-empty and hold a single
        /// program.
        /// </summary>
        public void rollBackProgramEventsLeadingToViolation(SortedList<DateTime, EventScheduleEntry> singleProgramEvents)
        {
            EventScheduleEntry ese;
            int indexOfOffTransitionFull=0;
            int removedEventsCount=0;
            StationLight stFound;
            int matchingList=0;
            bool stopRemoving = false;


            //get program values from first event in first event value (d'oh)
            EventScheduleEntry eventsListRef = singleProgramEvents.Values[0];
            //find the unit and program stuff needed to identify items to remove
            string unitCode = eventsListRef.EventList[0].UnitCode;
            int progNum = eventsListRef.EventList[0].ProgramNumber;
            FindEvent fe = new FindEvent(unitCode, progNum);
            FindStationLight fsl = new FindStationLight(unitCode, progNum);

            //go through singleProgramEvents list
            foreach (DateTime time in singleProgramEvents.Keys)
            {
                // Every time key of the proposed list was merged beforehand, so each key is
                // present in the global list here.
                ese = eventScheduleList[time];

                //remove all events in this time's event list that match the command
                removedEventsCount = ese.EventList.RemoveAll(fe.EventUnitAndProgNumMatchPredicate);
                stopRemoving = false;

                // After removing this program's events, walks forward through the following
                // entries and strips its stations from their on-lists, stopping at the next entry
                // that still holds an event of the same program.
                while (!stopRemoving)
                {
                    indexOfOffTransitionFull = eventScheduleList.IndexOfValue(ese);
                    // An entry left with no events is removed outright; the index then points at
                    // what was the next entry, so it is not advanced.
                    if(ese.EventList.Count == 0) {
                        eventScheduleList.Remove(eventScheduleList.Keys[indexOfOffTransitionFull]);
                        //need to sweep pdc or re-add the prog later on

                    }else{
                        //update onlist
                stFound = ese.OnList.Find(fsl.StationInProgramPredicate);
                // If no station of this program is on at this entry, there is nothing further to
                // unwind from this point.
                if (stFound == null) stopRemoving = true;   //somehow you just missed all the turn ons and the off?
                while (stFound != null)
                {
                    //subtract flow for matching item
                    ese.TotalFlow -= stFound.StationFlow;
                    // Counts and flow are restored in step with each removed light, so totals
                    // match what the incremental pass added.
                    ese.UnitStationsOn[stFound.UnitCode]--;

                    //remove from list
                    ese.OnList.Remove(stFound);
                    //need special out case if found is a turn on as well (remove the entries for flow zones)
                    //there will never be an issue with removing programs on but never off, because the flow
                    //total there stays the same after the addition of the matching station off event str num excluded
                    // that fact combined with the always on top of off order to events prevents that issue

                    //case for turn on remove--zones restored here
                        adjustFlowZoneTotals(ese, stFound, false);
                    
                    stFound = ese.OnList.Find(fsl.StationInProgramPredicate);
                }

                        // Moves past the entry that was just cleaned, since it still holds events
                        // and was not removed.
                        indexOfOffTransitionFull++;
                        }//end else check, for case where nothing is left in the event list so just delete it.

                        //next set of three to handle
                        if (eventScheduleList.Count > indexOfOffTransitionFull)
                        {
                            ese = eventScheduleList.Values[indexOfOffTransitionFull];
                            matchingList = ese.EventList.FindAll(fe.EventUnitAndProgNumMatchPredicate).Count;

                            // A later event of the same program marks where the next key's own
                            // pass takes over, so removal stops here.
                            if (matchingList > 0)
                                stopRemoving = true;
                        }//end first test
                        else stopRemoving = true;
                }
                
                 }//end foreach loop on Keys in event list

        }//end filter for errors method (check for added time to events)


       /// <summary>
       /// Adds each proposed on-event's station to the on-list of every global entry from its on
       /// time up to, but not including, its off time, and tests limits as it goes. Example: on at
       /// 06:00 and off at 06:15, with entries at 06:00, 06:05 and 06:15, marks the light at 06:00
       /// and 06:05 only.
       /// </summary>
       public bool incrementalUpdateStationOnList(SortedList<DateTime, EventScheduleEntry> singleUnitEvents, bool testForMaxStationsOnViolations,
           bool testForFlowViolations, bool testForFlowZoneFlowViolations, int maxSimpleFlow, ref ViolationsCounter vioCounts)
        {
            EventScheduleEntry esePrev = null;
            int thisItem;
            int prevItem=0;
            System.Text.StringBuilder sb = new StringBuilder();
            FindStationLight fsl = new FindStationLight();
            int moveStart;
            const bool DISPLAY_EVERYTHING=true; //to feed to StationLights that get been in list

            //start preproc loop to go to on-list
            foreach (EventScheduleEntry thisESE in singleUnitEvents.Values)
            {

                foreach (Event evItem in thisESE.EventList)
                {
                    //preprocess on times only
                    //moves to a case when a 2nd loop is needed
                    if (evItem.StationChangeTo == true)
                    {
                        DateTime startTimeEventOn = evItem.EventTime;
                        DateTime endTimeEventOff = evItem.AntiEventTime;

                        // Both keys were merged before this call, so IndexOfKey finds them; an off
                        // time earlier than the on time would leave the loop empty.
                        thisItem = eventScheduleList.IndexOfKey(startTimeEventOn); //begining of prog add
                        prevItem = eventScheduleList.IndexOfKey(endTimeEventOff); //about to transition to off condit


                        //test -- uses sploaders util stations to query for unit level max stn vio
                        //begin add/test loop

                        for(moveStart=thisItem; moveStart<prevItem; moveStart++)
                        {
                            esePrev=eventScheduleList.Values[moveStart];

                            //-side note: You could speed stations on by doing the turn on here
                            //and doing the off at the turn off stage

                            //n square look up---> testing a 10 year 15 min cycle combo takes-->2 seconds vs 0.6 secs
                            fsl.Station = evItem.AssociatedStn.Station;
                            fsl.UnitCode = evItem.UnitCode;
                            fsl.ProgramNumber = evItem.ProgramNumber;
                            // A light already present for this unit, program and station is
                            // skipped, so a repeated merge never counts the same station twice.
                            StationLight match = esePrev.OnList.Find(fsl.StationMatchPredicate);
                            if (match == null)
                            {
                                esePrev.OnList.Add(new StationLight(evItem.UnitCode, evItem.ProgramNumber, evItem.AssociatedStn.Station,
                                                                        evItem.AssociatedStn.StationFlow, DISPLAY_EVERYTHING || evItem.DisplayEvent,
                                                                        evItem.AssociatedStn.FlowZone, evItem.AssociatedStn.ParentFlowZones));

                                //protect against crash in method that is testing new event pluggin, for statment
                                //used in other precheck cases
                                //Wont need program culling if stations on max stops all progs of similar nature at an 
                                //interval by interval basis
                                if (esePrev.UnitStationsOn.ContainsKey(evItem.UnitCode))
                                    esePrev.UnitStationsOn[evItem.UnitCode]++;//add one to count
                                else
                                    esePrev.UnitStationsOn.Add(evItem.UnitCode, 1);//add in new one

                                //for simple flow and flow zone case (not linear this one)
                                esePrev.TotalFlow += evItem.AssociatedStn.StationFlow;

                                //add to flow zone totals
                                adjustFlowZoneTotals(esePrev, evItem.AssociatedStn, true);

                                //if max stations only, test it here only
                                if (testForMaxStationsOnViolations)
                                {

                                    // The test runs right after each addition, so the first entry
                                    // that goes over the limit stops the pass; lights already
                                    // added stay in place for the caller to roll back.
                                    if (esePrev.UnitStationsOn[evItem.UnitCode] > unitDataContentsList[evItem.UnitCode].maxStationsOn)
                                    {
                                        vioCounts.vioCount_MaxStations++;
                                        //method called for caller to roll back data and catch errors
                                        //  --supplies return => soft fail case
                                        return false;
                                    }
                                }

                                if (testForFlowZoneFlowViolations)
                                {
                                    // Zone totals were raised just above, so the test compares the
                                    // totals that include this station.
                                    if (testFlowZoneTotals(esePrev, evItem.AssociatedStn)==false)
                                    {
                                        vioCounts.vioCount_FlowZone++;
                                        return false;
                                    }

                                }


                                // This test sums every station regardless of flow zone, against
                                // the single maxSimpleFlow limit.
                                if (testForFlowViolations) //fxn overload simple flow test
                                {
                                    //Do test for simple flow max here
                                    //flow zone already covered in test program

                                    //accumulate everything->no need to distinguish between flow zones in this model
                                    if (esePrev.TotalFlow > maxSimpleFlow)
                                    {
                                        vioCounts.vioCount_SimpleFlow++;
                                        return false;

                                    }//end if statement for fail on simple flow vio

                                }//end if statement for testing for flow violations


                            }//end if statement for protection against duplicate entries on this on list.

                        }//end move through 2nd loop


                    }//end if statement for checkout only on Events that represent a station on time



                }//end foreach loop for event in event list								

            }//end foreach loop for events at a time method
            //end preprocess loop


            return true;

        
        }//end update method


        /// <summary>
        /// Tests if flownzone total flows exist in flow zone maximums
        /// 2nd part test if <= flow zone maximums
        /// flow zone always added in zeros case at the place where we need to add or remove station flows
        /// </summary>
        private bool testFlowZoneTotals(EventScheduleEntry ese, StationLight stnToaddOrRemove)
        {
            int totalFlow;
            int zoneTot;
            int parentZoneId;

            // A flow zone of -1 marks a station outside any zone; it always passes.
            if (stnToaddOrRemove.FlowZone != -1)
            {
                //children
                if (!flowZoneMaximums.ContainsKey(stnToaddOrRemove.FlowZone))
                    return false; //flow zone has no maximum

                totalFlow = flowZoneMaximums[stnToaddOrRemove.FlowZone];
                // adjustFlowZoneTotals adds a key for this zone before the test, so this lookup
                // needs that call first.
                zoneTot = ese.FlowZonesTotalFlow[stnToaddOrRemove.FlowZone];

                if (zoneTot > totalFlow)
                    return false; 

                //parents
                if (stnToaddOrRemove.ParentFlowZones != null)
                {
                foreach (int pr in stnToaddOrRemove.ParentFlowZones)
                {
                     parentZoneId = pr;

                    if (!flowZoneMaximums.ContainsKey(parentZoneId))
                        return false; //flow zone has no maximum

                    totalFlow = flowZoneMaximums[parentZoneId];
                    zoneTot = ese.FlowZonesTotalFlow[parentZoneId]; //gets the total after already being added

                    if (zoneTot > totalFlow)
                        return false;

                }//end for loop for handling parents
                }

            }//end test

            return true;
            
        }//end tests flow zone totals method



        /// <summary>
        /// Adds or subtracts a station's flow in its own zone and in every parent zone; a removal
        /// leaves a zero-valued key rather than deleting it.
        /// </summary>
        private void adjustFlowZoneTotals(EventScheduleEntry ese, StationLight stnToaddOrRemove, 
            bool addTotalsIn)
        {
            int flowAdjust = (addTotalsIn) ? stnToaddOrRemove.StationFlow : stnToaddOrRemove.StationFlow * (-1);
            
            int parentZoneId;
            //adjust child--stn to turn on (--ac1b)
            if (stnToaddOrRemove.FlowZone != -1)
            {
                if (!ese.FlowZonesTotalFlow.ContainsKey(stnToaddOrRemove.FlowZone))
                    ese.FlowZonesTotalFlow.Add(stnToaddOrRemove.FlowZone, flowAdjust);
                else
                    ese.FlowZonesTotalFlow[stnToaddOrRemove.FlowZone] += flowAdjust;

                //for loop (--abd5)
                if (stnToaddOrRemove.ParentFlowZones != null)
                {
                    foreach (int pr in stnToaddOrRemove.ParentFlowZones)
                    {
                        parentZoneId = pr;
                        if (!ese.FlowZonesTotalFlow.ContainsKey(parentZoneId))
                            ese.FlowZonesTotalFlow.Add(parentZoneId, flowAdjust);
                        else
                            ese.FlowZonesTotalFlow[parentZoneId] += flowAdjust;
                    }//end for loop
                       
                }//end parent check
                               
            }//end outer if check for stn with a flow zone
                       

        }//end method for adding or removing station totals


        //updating the onlist------
        public void updateStationOnList(bool wipeBeforeUpdate)
        {
            EventScheduleEntry ese = null;
            FindStationLight fsl = new FindStationLight();
            bool buildStationsOn = true;
            bool totalFlows = true;
            List<Event> eventsAtATime;
            StringBuilder sb = new StringBuilder();

           

            foreach (EventScheduleEntry thisESE in eventScheduleList.Values)
            {
                eventsAtATime = thisESE.EventList;
                // Without a wipe, lights already on the list stay, and the match checks below keep
                // them from being duplicated.
                if(wipeBeforeUpdate) thisESE.OnList.Clear();

                //preprocess case
                if(ese != null)
                {
                    foreach (StationLight sl in ese.OnList)
                    {
                        fsl.Station = sl.Station;
                        fsl.UnitCode = sl.UnitCode;
                        fsl.ProgramNumber = sl.ProgramNumber;
                        StationLight match = thisESE.OnList.Find(fsl.StationMatchPredicate);
                        if (match == null)
                        {
                            thisESE.OnList.Add(new StationLight(sl.UnitCode, sl.ProgramNumber, sl.Station,
                                sl.StationFlow, sl.DisplayEvent, sl.FlowZone, sl.ParentFlowZones));
                        }

                    }//end foreach loop

                }//end preprocess operations

                ese = thisESE;

                foreach (Event evItem in thisESE.EventList)
                {

                    //turn off events first -- only subtract when it was added-->protects ese.OnList[sl.Station] Key from firing
                    if (!evItem.StationChangeTo)
                    {
                        fsl.Station = evItem.AssociatedStn.Station;
                        fsl.UnitCode = evItem.UnitCode;
                        fsl.ProgramNumber = evItem.ProgramNumber;
                        StationLight match = thisESE.OnList.Find(fsl.StationMatchPredicate);
                        if (match != null)
                        { thisESE.OnList.Remove(match); }
                    }//end if statement for StationChangeTo

                    
                }//end foreach loop throught occurring events at particular time. 1st loop						




                //Add station on events afterwards to generate onStations list for gui
                foreach (Event evItem in thisESE.EventList)
                {
                    if (evItem.StationChangeTo)
                    {
                        fsl.Station = evItem.AssociatedStn.Station;
                        fsl.UnitCode = evItem.UnitCode;
                        fsl.ProgramNumber = evItem.ProgramNumber;
                        StationLight match = thisESE.OnList.Find(fsl.StationMatchPredicate);
                        if (match == null)
                        {
                            //just add the station
                            //(this should add in a program number and unit code for my fsl matching case)
                            thisESE.OnList.Add(new StationLight(evItem.UnitCode, evItem.ProgramNumber, evItem.AssociatedStn.Station,
                                                        evItem.AssociatedStn.StationFlow, evItem.DisplayEvent,
                                                        evItem.AssociatedStn.FlowZone, evItem.AssociatedStn.ParentFlowZones));
                        }

                    }//end if statement for StationChangeTo

                }//end foreach iterator


                //do stations on first	----------
                if (buildStationsOn)
                {
                    // Unit counts take in every light on the list, while the total flow below
                    // counts only units shown in the display.
                    thisESE.UnitStationsOn.Clear();
                    foreach (StationLight sl in thisESE.OnList)
                    {
                        if (thisESE.UnitStationsOn.ContainsKey(sl.UnitCode))
                            thisESE.UnitStationsOn[sl.UnitCode]++;
                        else
                        {
                            thisESE.UnitStationsOn.Add(sl.UnitCode, 1);
                        }
                    }//end foreach loop

                }//end	


                //do flows--reqires isunitincluded for purity----------
                if (totalFlows)
                {
                    thisESE.TotalFlow = 0;
                    foreach (StationLight sl in thisESE.OnList)
                    {
                        // Units not marked for the display add nothing to the total flow.
                        if (isUnitIncludedInGui(sl.UnitCode)) thisESE.TotalFlow += sl.StationFlow;
                    }
                }//end


            }//end for loop for events at a time method				

        }//end incremental check method



        /// <summary>
        /// Also drops the unit's data record, so the unit is no longer marked for display or for
        /// its station limit.
        /// </summary>
        public int removeAllEventsForUnit(string unitCode, bool updateOnList)
        {
            FindEvent fe = new FindEvent(unitCode);
            int countRemoved = 0;

                
            foreach (EventScheduleEntry thisESE in eventScheduleList.Values)
                {
                countRemoved += thisESE.EventList.RemoveAll(fe.EventUnitMatchPredicate);
                }

            //remove entries that are left empty
            int index = eventScheduleList.Count - 1;
            while (index >= 0)
            {
                if (eventScheduleList.Values[index].EventList.Count == 0)
                    eventScheduleList.Remove(eventScheduleList.Keys[index]);
                      
                index--;
            }

            //Methods need to run updateUnitStationsOn in removeUnitStationOnData
            removeUDCListEntryForUnit(unitCode);//remove garbage charact
            
            //add flags to arg list for gui only update-still runs list in remotes
            if(updateOnList) updateStationOnList(true);//wipe onlist first!

            return countRemoved;
        }//end method

        /// <summary>
        /// Sorts lights by unit code, then program number, which groups each unit's stations on one
        /// display line.
        /// </summary>
        private int CompareByUnitCodeAndProgram(StationLight sl1, StationLight sl2)
        {
            //first compare unit
            int x = (sl1.UnitCode).CompareTo(sl2.UnitCode);

            //if equal, return program
            if (x == 0)
                return sl1.ProgramNumber.CompareTo(sl2.ProgramNumber);
            else
                return x;

        }


        //---outputter function to panel


        //add <msv> to the item and delete it out low to high in treelist if there is a total flow vio
        //for gui u+use
        public string dumpStationOnListToGui(bool showOnlyIncludeInGuiEntries, bool showStationCountsByUnit)
        {
            StringBuilder totalResult = new StringBuilder();
            StringBuilder myStr = new StringBuilder();
            StringBuilder strForLine = new StringBuilder();
            string normalLabelPostSpace="({0}..";
            string labelClosePrefix = ")   ";
            string cnk="";

            if(showStationCountsByUnit) normalLabelPostSpace="({0}[{1}]..";

            int count;

            foreach (EventScheduleEntry thisEntry in eventScheduleList.Values)
            {
                //add event time
                //sorted dictionary setter code for list (see prefix...ensure spacing)
                myStr.Append(string.Format("{0}\t", eventScheduleList.Keys[eventScheduleList.IndexOfValue(thisEntry)].ToString()));

                //add sum of flows
                myStr.Append(string.Format("flow = {0,-7}\t", thisEntry.TotalFlow));

                System.Comparison<StationLight> compStnNumbers =
                new System.Comparison<StationLight>(CompareByUnitCodeAndProgram);

                

                thisEntry.OnList.Sort(compStnNumbers);

                //--label takes as second arg the unit's maxStationsOn.
                //String based concept, in here below they read in this value and convert to string
                //and this msv replace if there are more than maxStn on
                cnk = "";
                foreach(StationLight stn in thisEntry.OnList)
                {             
                    if(showOnlyIncludeInGuiEntries && !stn.DisplayEvent) 
                        continue;

                    //get listing of signal groups for gui, in order of unit code and station number
                    if (!stn.UnitCode.Equals(cnk))
                    {
                        // Before a new unit group, the last two characters of the previous group
                        // are replaced with the closing bracket.
                        if (!cnk.Equals("")) //may be a problem with first Station field I think
                        {
                            strForLine.Remove(strForLine.Length - 2, 2);
                            strForLine.Append(labelClosePrefix);
                        }
                        
                        cnk = stn.UnitCode;
                        // Counts include hidden lights too, so the count shown can be larger than
                        // the stations listed.
                        count = thisEntry.UnitStationsOn[stn.UnitCode];

                        if(showStationCountsByUnit) {
                            if (count > getUnitMaxStnsFromUnitDataContentsList(stn.UnitCode))
                                strForLine.Append(string.Format("<msv>" + normalLabelPostSpace, stn.UnitCode, count));
                            else
                                strForLine.Append(string.Format(normalLabelPostSpace, stn.UnitCode, count));

                        }else{
                            if(count > getUnitMaxStnsFromUnitDataContentsList(stn.UnitCode))
                                strForLine.Append(string.Format("<msv>" + normalLabelPostSpace, stn.UnitCode));
                            else
                                strForLine.Append(string.Format(normalLabelPostSpace, stn.UnitCode));}
                        }//end non-count case
                    
                    strForLine.Append(stn.getProgAndStn(includeProg: true));

                }//end foreach loop

                //if everything is filtered then skip this str alltogeter
                if (strForLine.Length > 0 || thisEntry.OnList.Count == 0)
                {
                
                    //--need to check for empty lines here (no stations but there is an event?)
                    if (strForLine.Length >= 2)
                    {
                    //Final step -busy work is to format and eliminate last comma in list
                    strForLine.Remove(strForLine.Length - 2, 2);
                    strForLine.Append(")");
                    }

                    strForLine.Append("\r");
                    totalResult.Append(myStr);
                    totalResult.Append(strForLine);
                }

                //clear for next line
                strForLine.Length = 0;
                myStr.Length = 0;

            }//end foreach (ields in eventScheduleList.Values)


            return totalResult.ToString();

        }//end dump method

        //for gui usage only
        public void highlightMSV(RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbOnList, 
            bool justDelete)
        {
            string fromRtb = rtbOnList.Text;
            string regexPattern = @"<msv>[^)]*\){1}";
            MatchCollection matchList = Regex.Matches(fromRtb, regexPattern);
            int countOfElementsDeleted = 0;

            if (matchList.Count > 0)//may be extraneous***here
            {


                foreach (Match m in matchList)
                {
                    // Each rewrite makes the text five characters shorter, so later match
                    // positions are moved back by the total removed so far.
                    rtbOnList.Select(m.Index - countOfElementsDeleted, m.Length);
                    string matchTest = rtbOnList.SelectedText.Substring(5);

                    if (justDelete)//the gui has a flag later on that puts this back when it has to
                        rtbOnList.InsertTextAsRtf(rtbOnList.SelectedText.Substring(5), rtbOnList.Font,
                            RtfColor.Black, RtfColor.White);
                    else
                        rtbOnList.InsertTextAsRtf(rtbOnList.SelectedText.Substring(5), rtbOnList.Font,
                            RtfColor.Black, RtfColor.Aqua);

                    countOfElementsDeleted += 5;

                }//end foreach iterator
            
            }//end test
        
        }//end highlight method


        /// <summary>
        /// Sums flow only for lights marked for display, replacing the total set during the merge.
        /// </summary>
        public void recalcFlowTotalsForSelectedStations()
        {
            StringBuilder totalResult = new StringBuilder();

            int sum;
            
            foreach (EventScheduleEntry thisEntry in eventScheduleList.Values)
            {
                

                sum=0;
                foreach (StationLight stn in thisEntry.OnList)
                {
                    
                    //get listing of signal groups for gui, in order of unit code and station number
                    if (stn.DisplayEvent) sum+=stn.StationFlow;
                    else sum=sum;


                }//end foreach loop

                thisEntry.TotalFlow = sum;

            }//end foreach (ields in eventScheduleList.Values)

        }//end recalcflowtotals


        public void setDisplayFlagsOnAllEvents(bool displayEvent)
        {
            foreach (EventScheduleEntry esle in eventScheduleList.Values)
            {
                foreach (Event evt in esle.EventList)
                {
                    evt.DisplayEvent = displayEvent;


                }

            }

         }//end function


        /// <summary>
        /// An event is shown only when its unit is in the collection, has a data record marked for
        /// display, and the time lies within the display span.
        /// </summary>
        public void setDisplayFlagsOnAllEventsinEventList(CommDescriptorCollection cdc)
        {
            UnitDataContents udc;
            foreach (EventScheduleEntry esle in eventScheduleList.Values)
            {
                foreach (Event evt in esle.EventList)
                {

                    udc = retrieveOrCreateUDC(evt.UnitCode, false);

                    if (shouldEventBeIncludedInGui_ConsideringCDC(cdc, evt.UnitCode) && 
                        shouldEventBeIncludedInGui_ConsideringUDC(udc, evt.EventTime))
                    { 
                        evt.DisplayEvent = true; 
                    }
                    else
                    { 
                        evt.DisplayEvent = false; 
                    }
                }

            }

        }//end method


        public void setDisplayFlags_in_Onlist(CommDescriptorCollection cdc)
        {
            int key;
            UnitDataContents udc;
            DateTime time;
            foreach (EventScheduleEntry esle in eventScheduleList.Values)
            {

                key = eventScheduleList.IndexOfValue(esle);
                time = eventScheduleList.Keys[key];


                foreach (StationLight sl in esle.OnList)//need to use the new udt
                {

                    udc = retrieveOrCreateUDC(sl.UnitCode, false);

                    if (shouldEventBeIncludedInGui_ConsideringCDC(cdc, sl.UnitCode) && 
                        shouldEventBeIncludedInGui_ConsideringUDC(udc, time) )
                    { sl.DisplayEvent = true; }
                    else
                    { sl.DisplayEvent = false; }

                }

            }

        }//end function

        /// <summary>
        /// A comma-separated list of units marked for display; the trailing comma is removed.
        /// </summary>
        public string getUDCListSetToInclude()
        {
            StringBuilder sb = new StringBuilder();

            foreach (UnitDataContents udc in unitDataContentsList.Values)
            {
                if (udc.includeInGui)
                {
                    sb.Append(udc.unit);
                    sb.Append(",");//comma seperated list

                }

            }//end foreach iterator

            if (sb.Length > 0)
                return sb.ToString().Substring(0, sb.Length - 1);
            else
                return "no active contents selected";


        }//end getUDCListSetToincludeinGui method

        public bool shouldEventBeIncludedInGui_ConsideringUDC(UnitDataContents udc, DateTime eventTime)
        {
            if (udc == null)
                return false;
            if (udc.includeInGui == false)
                return false;
            // The span is half-open: an event at the end time is left out.
            if (eventTime >= udc.startGuiDate && eventTime < udc.endGuiDate)
            
                return true;
            else 
                return false;
            

        }//end method


        public bool shouldEventBeIncludedInGui_ConsideringCDC(CommDescriptorCollection cdc, string unitCode)
        {
            if (CommDescriptorCollection.getCommDescriptorByUnitCode(cdc, unitCode) != null)
            {
                return true;

            }
            else
                return false;

        }//end method

        //Use this for conditional selection of event contents later on
        public string dumpEventStructureToGui(bool showOnlyIncludeInGuiEntries)
        {
            StringBuilder sb = new StringBuilder();
            foreach (EventScheduleEntry ese in eventScheduleList.Values)
            {
                foreach (Event evt in ese.EventList)
                {
                    if (showOnlyIncludeInGuiEntries && !evt.DisplayEvent)
                        continue;

                    sb.Append(evt.ToString());
                
                }

            }//end foreach loop for collection search for desired times

            return sb.ToString();

        }//end conditional 

    }//end class

}//end namespace
