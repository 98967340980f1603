/*
 * Static helpers over the league list pick a window of up to four rows around the user, merge an
 * old and a new three-row snapshot into the rows to animate when the user's position changes, and
 * build progress messages from two states of the user. An instance keeps position trends between
 * calls through IStorage. checkPlayerTrends reads the list and sub-league id saved by the previous
 * call under the _v2 keys, sets trend and trendTimestamp on each competitor, then saves the
 * current ones. The overrides at the end let the Haxe runtime read, set and call members by hash.
 */
using System;

namespace lorvinor.logic {
    /// <summary>
    /// League helpers: rival windows around the user, snapshot merging, progress messages and
    /// stored movement trends.
    /// </summary>
    public class LeagueHelper : global::haxe.lang.HxObject {
        /// <summary>
        /// Leaves _storage and _trendUpdateTimeMs unset and does not clear old data; later trend
        /// calls need those fields set, for example through __hx_setField.
        /// </summary>
        public LeagueHelper(global::haxe.lang.EmptyObject empty) {
        }
        
        /// <summary>
        /// Runs the shared static initializer, which stores both values and then clears the old
        /// keys.
        /// </summary>
        public LeagueHelper(lorvinor.storage.IStorage @storage, int trendUpdateDelay) {
            global::lorvinor.logic.LeagueHelper.__hx_ctor_pf_logic_LeagueHelper(this, @storage, trendUpdateDelay);
        }
        
        
        /// <summary>
        /// trendUpdateDelay is in minutes; for example, 5 becomes 5 * 60 * 1000 = 300000 ms.
        /// </summary>
        public static void __hx_ctor_pf_logic_LeagueHelper(global::lorvinor.logic.LeagueHelper __hx_this, lorvinor.storage.IStorage @storage, int trendUpdateDelay) {
            // _storage is assigned first because clearOldData, called below, goes through it.
            __hx_this._storage = @storage;
            double secondsInMinute = ( (double) (60) );
            double msInSecond = 1000.0;
            // The product is computed in double, so a large minute count doesn't overflow int.
            __hx_this._trendUpdateTimeMs = ( ( ( secondsInMinute * ((double) (trendUpdateDelay) ) ) * msInSecond ) );
            // Removes entries under the old keys; the current data uses the "_v2" keys.
            __hx_this.clearOldData();
        }
        
        
        /// <summary>
        /// Linear scan by league position. Returns null when no competitor holds that position, and
        /// does not set isYou.
        /// </summary>
        public static lorvinor.models.CompetitorModel getCompetirorFromFullLeagueList(global::Array<object> leaguePlayers, int position) {
            // Only the first competitor at that position is used; each entry is cast to
            // LeagueCompetitorDto, so every entry must be one.
            lorvinor.models.CompetitorModel result = null;
            {
                int _g = 0;
                while (( _g < leaguePlayers.length )) {
                    lorvinor.leagueservice.data.league.LeagueCompetitorDto competitor = ( (lorvinor.leagueservice.data.league.LeagueCompetitorDto) (leaguePlayers[_g]) );
                    ++_g;
                    if (( competitor.position == position )) {
                        result = new lorvinor.models.CompetitorModel(competitor.name, competitor.userId, competitor.position, competitor.inSubdivisionStatus, competitor.winningPoints, competitor.imageUrl, default(global::haxe.lang.Null<bool>));
                        break;
                    }
                    
                }
                
            }
            
            return result;
        }
        
        
        /// <summary>
        /// Returns null for a null list or when the position is missing.
        /// </summary>
        public static lorvinor.leagueservice.data.league.LeagueCompetitorDto getPlayerFromLeagueList(global::Array<object> leaguePlayers, int position) {
            lorvinor.leagueservice.data.league.LeagueCompetitorDto result = null;
            // Entries must still be LeagueCompetitorDto, and the first one at the position wins.
            if (( leaguePlayers != default(global::Array<object>) )) {
                {
                    int _g = 0;
                    while (( _g < leaguePlayers.length )) {
                        lorvinor.leagueservice.data.league.LeagueCompetitorDto competitor = ( (lorvinor.leagueservice.data.league.LeagueCompetitorDto) (leaguePlayers[_g]) );
                        ++_g;
                        if (( competitor.position == position )) {
                            result = competitor;
                            break;
                        }
                        
                    }
                    
                }
                
            }
            
            return result;
        }
        
        
        /// <summary>
        /// isYou is set by exact match of userId.
        /// </summary>
        public static lorvinor.models.CompetitorModel leagueCompetitorToCompetitorModel(lorvinor.leagueservice.data.league.LeagueCompetitorDto leagueCompetitor, string userId) {
            // The static string.Equals is used, so a null userId on both sides counts as a match
            // and marks the model isYou; this Null<bool> always has a value.
            return new lorvinor.models.CompetitorModel(leagueCompetitor.name, leagueCompetitor.userId, leagueCompetitor.position, leagueCompetitor.inSubdivisionStatus, leagueCompetitor.winningPoints, leagueCompetitor.imageUrl, new global::haxe.lang.Null<bool>(string.Equals(leagueCompetitor.userId, userId), true));
        }
        
        
        /// <summary>
        /// A player who is not in the list gets 0 points, not an error.
        /// </summary>
        public static double getPlayerPoints(global::Array<object> competitors, string playerId) {
            lorvinor.leagueservice.data.snapshot.TargetCompetitorDto player = null;
            {
                int _g = 0;
                while (( _g < competitors.length )) {
                    lorvinor.leagueservice.data.snapshot.TargetCompetitorDto competitor = ( (lorvinor.leagueservice.data.snapshot.TargetCompetitorDto) (competitors[_g]) );
                    ++_g;
                    // Entries here are TargetCompetitorDto snapshot rows; the first whose userId
                    // equals playerId is used.
                    if (string.Equals(competitor.userId, playerId)) {
                        player = competitor;
                        break;
                    }
                    
                }
                
            }
            
            if (( player == default(lorvinor.leagueservice.data.snapshot.TargetCompetitorDto) )) {
                return 0.0;
            }
            
            return player.winningPoints;
        }
        
        
        /// <summary>
        /// Returns null when no model is marked isYou; callers that dereference the result need the
        /// user to be present.
        /// </summary>
        public static lorvinor.models.CompetitorModel getCurrentUserFromSnapshot(global::Array<object> competitors) {
            lorvinor.models.CompetitorModel you = null;
            {
                int _g = 0;
                // The first model with isYou set wins, so a snapshot marking two rows returns the
                // earlier one.
                while (( _g < competitors.length )) {
                    lorvinor.models.CompetitorModel competitor = ( (lorvinor.models.CompetitorModel) (competitors[_g]) );
                    ++_g;
                    if (competitor.isYou) {
                        you = competitor;
                        break;
                    }
                    
                }
                
            }
            
            return you;
        }
        
        
        /// <summary>
        /// Builds the rows to animate between two three-entry snapshots. Both must hold the user,
        /// and index 2 must be the last row.
        /// </summary>
        public static global::Array<object> mergeTargetListSnapshots(global::Array<object> oldModels, global::Array<object> newModels, global::Array<object> fullLeaguePlayerList) {
            global::Array<object> result = new global::Array<object>();
            int oldYouPos = ((lorvinor.models.CompetitorModel) (lorvinor.logic.LeagueHelper.getCurrentUserFromSnapshot(oldModels)) ).position;
            int newYouPos = ((lorvinor.models.CompetitorModel) (lorvinor.logic.LeagueHelper.getCurrentUserFromSnapshot(newModels)) ).position;
            // The user moved up (to a smaller position number): rows from newYouPos down to
            // oldYouPos are listed top to bottom.
            if (( newYouPos < oldYouPos )) {
                // The old and new windows are described by the positions of their first and last
                // rows; the user's two positions bound the loop below.
                int oldFirstPos = ((lorvinor.models.CompetitorModel) (oldModels[0]) ).position;
                int oldLastPos = ((lorvinor.models.CompetitorModel) (oldModels[2]) ).position;
                int newFirstPos = ((lorvinor.models.CompetitorModel) (newModels[0]) ).position;
                int newLastPos = ((lorvinor.models.CompetitorModel) (newModels[2]) ).position;
                // Fake players made below take the status of the old top row.
                string emptyCaptionsStatus = ((lorvinor.models.CompetitorModel) (oldModels[0]) ).status;
                double oldFirstPoints = ((lorvinor.models.CompetitorModel) (oldModels[0]) ).winningPoints;
                // Estimates points per position over the gap; equal last positions divide by zero.
                double winningPerPosition = ( ( ((lorvinor.models.CompetitorModel) (newModels[2]) ).winningPoints - ((lorvinor.models.CompetitorModel) (oldModels[0]) ).winningPoints ) / ( oldLastPos - newLastPos ) );
                // For example, a new last row at 5300 points, an old first row at 3000, old last
                // position 12 and new last position 10 give 2300 / 2 = 1150, which the next line
                // rounds to 1200.
                double contrastedNumber = 100.0;
                // Rounds to the nearest 100; for example, 249 becomes 200 and 250 becomes 300.
                winningPerPosition = ( global::System.Math.Floor((double) (( ( winningPerPosition / contrastedNumber ) + 0.5 )))* contrastedNumber );
                {
                    int p = default(int);
                    {
                        int _g = newYouPos;
                        int _g1 = oldYouPos;
                        // Adding 1 makes oldYouPos inclusive: for newYouPos 8 and oldYouPos 11, p
                        // runs 8, 9, 10, 11.
                        while (( _g < ( _g1 + 1 ) )) {
                            p = _g++;
                            lorvinor.models.CompetitorModel curComp = default(lorvinor.models.CompetitorModel);
                            // Players between the old rows moved down one place, so each takes the
                            // next old row's status and p as its position.
                            bool inOldDataIfBounds = ( ( p != newYouPos ) && ( ( p > oldFirstPos ) && ( p <= oldLastPos ) ) );
                            // The p > oldFirstPos bound keeps i1 from becoming -1, and p !=
                            // newYouPos leaves the user's own row to the new data.
                            if (inOldDataIfBounds) {
                                // For example, with oldFirstPos 10 and p 11, i1 is 0: the row that
                                // was at 10 now sits at 11.
                                int i1 = ( ( p - oldFirstPos ) - 1 );
                                curComp = ((lorvinor.models.CompetitorModel) (oldModels[i1]) ).copy();
                                curComp.position = p;
                                curComp.status = ((lorvinor.models.CompetitorModel) (oldModels[( i1 + 1 )]) ).status;
                            }
                            else {
                                // Rows in the new window are taken with their new position and
                                // status; for example, newFirstPos 7 and p 8 give index 1.
                                bool inNewDataIfBounds = ( ( p >= newFirstPos ) && ( p <= newLastPos ) );
                                if (inNewDataIfBounds) {
                                    int i11 = ( p - newFirstPos );
                                    curComp = ((lorvinor.models.CompetitorModel) (newModels[i11]) ).copy();
                                }
                                else {
                                    // Positions outside both windows are looked up by exact
                                    // position in the full league list.
                                    curComp = lorvinor.logic.LeagueHelper.getCompetirorFromFullLeagueList(fullLeaguePlayerList, p);
                                    if (( curComp == default(lorvinor.models.CompetitorModel) )) {
                                        // Players not found get points extrapolated from the old
                                        // first row, with more points further up.
                                        double fakePoints = ( oldFirstPoints + ( ( oldFirstPos - p ) * winningPerPosition ) );
                                        // For example, an old top row at position 10 with 3000
                                        // points, p 8 and 1200 per position give 3000 + 2 * 1200 =
                                        // 5400.
                                        curComp = lorvinor.models.CompetitorModel.fakePlayer(p, emptyCaptionsStatus, fakePoints);
                                    }
                                    
                                }
                                
                            }
                            
                            // Exactly one entry is pushed per p, so the loop yields oldYouPos -
                            // newYouPos + 1 rows before the extras below.
                            result.push(curComp);
                        }
                        
                    }
                    
                }
                
                // A null entry at the end stands in for the user's old last slot.
                if (((lorvinor.models.CompetitorModel) (oldModels[2]) ).isYou) {
                    // This runs before the unshift, so the null stays the last entry.
                    result.push(default(object));
                }
                
                // The new top rival is placed in front unless that row is the user.
                if (!( ((lorvinor.models.CompetitorModel) (newModels[0]) ).isYou )) {
                    result.unshift(((lorvinor.models.CompetitorModel) (newModels[0]) ));
                }
                
            }
            else if (( newYouPos > oldYouPos )) {
                // The downward move mirrors the case above, except that fake players take the old
                // last row's status and points are anchored at the new top row.
                int oldFirstPos1 = ((lorvinor.models.CompetitorModel) (oldModels[0]) ).position;
                int oldLastPos1 = ((lorvinor.models.CompetitorModel) (oldModels[2]) ).position;
                int newFirstPos1 = ((lorvinor.models.CompetitorModel) (newModels[0]) ).position;
                int newLastPos1 = ((lorvinor.models.CompetitorModel) (newModels[2]) ).position;
                string emptyCaptionsStatus1 = ((lorvinor.models.CompetitorModel) (oldModels[2]) ).status;
                double newFirstPoints = ((lorvinor.models.CompetitorModel) (newModels[0]) ).winningPoints;
                double winningPerPosition1 = ( ( ((lorvinor.models.CompetitorModel) (oldModels[1]) ).winningPoints - ((lorvinor.models.CompetitorModel) (newModels[0]) ).winningPoints ) / ( newFirstPos1 - oldFirstPos1 ) );
                // For example, a second old row at 4000 points, a new top row at 3400, newFirstPos
                // 12 and oldFirstPos 10 give 600 / 2 = 300, which stays 300 after rounding.
                double contrastedNumber1 = 100.0;
                winningPerPosition1 = ( global::System.Math.Floor((double) (( ( winningPerPosition1 / contrastedNumber1 ) + 0.5 )))* contrastedNumber1 );
                {
                    int p = default(int);
                    {
                        int _g = newYouPos;
                        int _g1 = ( oldYouPos - 1 );
                        // p counts down from newYouPos to oldYouPos inclusive, and each row is
                        // inserted at the front, so the result runs top to bottom. For oldYouPos 5
                        // and newYouPos 8, p goes 8, 7, 6, 5 and the list ends as 5, 6, 7, 8.
                        while (( _g >= ( _g1 + 1 ) )) {
                            p = _g--;
                            lorvinor.models.CompetitorModel newComp = default(lorvinor.models.CompetitorModel);
                            // Here the new window is checked before the old one, so a position
                            // held in both is taken from the new data.
                            bool inNewDataIfBounds = ( ( p >= newFirstPos1 ) && ( p <= newLastPos1 ) );
                            if (inNewDataIfBounds) {
                                int i1 = ( p - newFirstPos1 );
                                newComp = ((lorvinor.models.CompetitorModel) (newModels[i1]) ).copy();
                            }
                            else {
                                // Here the upper bound is strict; old rows shift up one place and
                                // take the previous row's status.
                                bool inOldDataIfBounds = ( ( p >= oldFirstPos1 ) && ( p < oldLastPos1 ) );
                                if (inOldDataIfBounds) {
                                    // For example, oldFirstPos 4 and p 5 give i 2: the third old
                                    // row is shown at position 5 with the second old row's status.
                                    // The strict bound keeps i at most 2.
                                    int i = ( ( p - oldFirstPos1 ) + 1 );
                                    newComp = ((lorvinor.models.CompetitorModel) (oldModels[i]) ).copy();
                                    newComp.position = p;
                                    newComp.status = ((lorvinor.models.CompetitorModel) (oldModels[( i - 1 )]) ).status;
                                }
                                else {
                                    newComp = lorvinor.logic.LeagueHelper.getCompetirorFromFullLeagueList(fullLeaguePlayerList, p);
                                    if (( newComp == default(lorvinor.models.CompetitorModel) )) {
                                        // Fake points fall as p moves below the new first row.
                                        double fakePoints = ( newFirstPoints - ( ( newFirstPos1 - p ) * winningPerPosition1 ) );
                                        newComp = lorvinor.models.CompetitorModel.fakePlayer(p, emptyCaptionsStatus1, fakePoints);
                                    }
                                    
                                }
                                
                            }
                            
                            result.insert(0, newComp);
                        }
                        
                    }
                    
                }
                
                if (((lorvinor.models.CompetitorModel) (newModels[2]) ).isYou) {
                    result.push(default(object));
                }
                else {
                    // The new last row is appended unless it is the user, in which case null takes
                    // its place.
                    result.push(((lorvinor.models.CompetitorModel) (newModels[2]) ));
                }
                
            }
            
            // When the user's position is the same in both snapshots, neither branch runs and the
            // list is empty.
            return result;
        }
        
        
        /// <summary>
        /// At most two messages: first a progress message (overtake, win or passed), then a zone
        /// message.
        /// </summary>
        public static global::Array<object> getProgressMessages(lorvinor.models.CompetitorModel newUserData, lorvinor.models.CompetitorModel curUserData) {
            global::Array<object> progressMessageList = new global::Array<object>();
            lorvinor.models.LeagueProgressMessageDataModel progressMessage = default(lorvinor.models.LeagueProgressMessageDataModel);
            // A points gain with a better position is an overtake; a gain with no better position
            // reports the points won.
            if (( newUserData.winningPoints > curUserData.winningPoints )) {
                // Overtake and win messages get the old position. For example, moving from 6 at
                // 1000 points to 3 at 1500 gives an overtake at 6, while staying at 6 with 1200
                // gives a win of 200 at 6.
                if (( newUserData.position < curUserData.position )) {
                    progressMessage = new lorvinor.models.LeagueProgressMessageOvertakeDataModel(curUserData.position);
                }
                else {
                    // The points passed are new minus old, which is always positive in this
                    // branch.
                    progressMessage = new lorvinor.models.LeagueProgressMessageWinDataModel(curUserData.position, ( newUserData.winningPoints - curUserData.winningPoints ));
                }
                
            }
            else if (( newUserData.position > curUserData.position )) {
                // Being passed is reported only when points did not rise.
                progressMessage = new lorvinor.models.LeagueProgressMessagePassedDataModel(curUserData.position);
            }
            
            if (( progressMessage != default(lorvinor.models.LeagueProgressMessageDataModel) )) {
                progressMessageList.push(progressMessage);
            }
            
            // The move from 6 to 3 also adds a top-position message for 3, and a position of 0 or
            // less never gets one. The zone message needs a lower statusId and a rise in points
            // together.
            lorvinor.models.LeagueProgressMessageDataModel zoneMessage = default(lorvinor.models.LeagueProgressMessageDataModel);
            // A top-three message wins over a zone change when both apply.
            if (( ( newUserData.position < curUserData.position ) && ( ( newUserData.position >= 1 ) && ( newUserData.position <= 3 ) ) )) {
                zoneMessage = new lorvinor.models.LeagueProgressMessageTopPositionDataModel(newUserData.position);
            }
            else if (( ( newUserData.statusId < curUserData.statusId ) && ( newUserData.winningPoints > curUserData.winningPoints ) )) {
                // Zone messages carry the new position and the new status text.
                zoneMessage = new lorvinor.models.LeagueProgressMessageZoneDataModel(newUserData.position, newUserData.status);
            }
            
            if (( zoneMessage != default(lorvinor.models.LeagueProgressMessageDataModel) )) {
                progressMessageList.push(zoneMessage);
            }
            
            // For example, an unchanged position with unchanged points gives an empty list.
            return progressMessageList;
        }
        
        
        /// <summary>
        /// Returns up to four models: one above the user and two below, or the three above when the
        /// user is last.
        /// </summary>
        public static global::Array<object> getLeagueJumpTargetCompetitors(global::Array<object> leagueCompetitors, string userId) {
            // getCompetitorIndex returns -1 when no userId matches, which includes an empty list.
            int youIndex = lorvinor.logic.LeagueHelper.getCompetitorIndex(leagueCompetitors, userId);
            if (( youIndex < 0 )) {
                lorvinor.log.PFLog.w(( ( "LeagueHelper::getLeagueJumpTargetCompetitors: user(" + userId ) + ") not found!" ), default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getLeagueJumpTargetCompetitors", "pf.logic.LeagueHelper", "LeagueHelper.hx"}, new int[]{1981972957}, new double[]{320.0}));
                return new global::Array<object>(new object[]{});
            }
            
            int startCompetitorNum = default(int);
            // When the user is the last row there are no rows below, so the window reaches three
            // rows up instead of one.
            if (( youIndex == ( leagueCompetitors.length - 1 ) )) {
                // For two competitors with the user at index 1, this gives -2, which the clamp
                // below turns into 0.
                startCompetitorNum = ( youIndex - 3 );
            }
            else {
                startCompetitorNum = ( youIndex - 1 );
            }
            
            // Clamped so that users near the top still get a window starting at index 0.
            startCompetitorNum = ((int) (global::System.Math.Max((double) (((double) (startCompetitorNum) )), 0.0)) );
            // For example, with 10 competitors the window is 4 to 7 for the user at index 5, 6 to
            // 9 at index 9, and 0 to 2 at index 0.
            int endCompetitorNum = ((int) (global::System.Math.Min((double) (( ( (double) (youIndex) ) + 2 )), ( (double) (( leagueCompetitors.length - 1 )) ))) );
            // The end of slice is exclusive, hence the + 1; each entry is then mapped through
            // LeagueHelper_getLeagueJumpTargetCompetitors_329__Fun with userId.
            return leagueCompetitors.slice(startCompetitorNum, new global::haxe.lang.Null<int>(( endCompetitorNum + 1 ), true)).map<object>(( (global::haxe.lang.Function) (new lorvinor.logic.LeagueHelper_getLeagueJumpTargetCompetitors_329__Fun(userId)) ));
        }
        
        
        /// <summary>
        /// Cuts the jump window down to three; when the user is the last row, the first entry is
        /// dropped.
        /// </summary>
        public static global::Array<object> getTargetCompetitors(global::Array<object> leagueCompetitors, string userId) {
            global::Array<object> targetCompetitors = lorvinor.logic.LeagueHelper.getLeagueJumpTargetCompetitors(leagueCompetitors, userId);
            // Windows of three or fewer entries, such as the user at index 0 or second to last,
            // are returned as they are.
            if (( targetCompetitors.length <= 3 )) {
                return targetCompetitors;
            }
            
            // Entries are read as CompetitorModel here, so the mapping in
            // getLeagueJumpTargetCompetitors must produce them.
            bool lastCompetitorIsYou = ((lorvinor.models.CompetitorModel) (targetCompetitors[( targetCompetitors.length - 1 )]) ).isYou;
            if (lastCompetitorIsYou) {
                // splice removes the range from the window and returns it; with the user at index
                // 9 of 10, the window 6 to 9 becomes 7, 8, 9.
                return targetCompetitors.splice(1, 3);
            }
            
            // Otherwise the first three are kept: for the user at index 5, the window 4 to 7
            // becomes 4, 5, 6.
            return targetCompetitors.splice(0, 3);
        }
        
        
        /// <summary>
        /// Returns the index of the first LeagueCompetitorDto whose userId matches playerId under
        /// string.Equals, or -1; every entry must be of that type.
        /// </summary>
        public static int getCompetitorIndex(global::Array<object> leagueCompetitors, string playerId) {
            int youIndex = -1;
            {
                int _g1 = 0;
                int _g = leagueCompetitors.length;
                while (( _g1 < _g )) {
                    int i = _g1++;
                    lorvinor.leagueservice.data.league.LeagueCompetitorDto competitor = ( (lorvinor.leagueservice.data.league.LeagueCompetitorDto) (leagueCompetitors[i]) );
                    if (string.Equals(competitor.userId, playerId)) {
                        youIndex = i;
                        break;
                    }
                    
                }
                
            }
            
            return youIndex;
        }
        
        
        /// <summary>
        /// Only these two unversioned keys are removed, each with the default StorageMode.
        /// </summary>
        public virtual void clearOldData() {
            this._storage.@remove("league_list", default(global::lorvinor.storage.StorageMode));
            this._storage.@remove("league_sub_id", default(global::lorvinor.storage.StorageMode));
        }
        
        
        /// <summary>
        /// Trends are computed only when stored data exists for the same sub-league. The list is
        /// always sorted and saved afterwards.
        /// </summary>
        public virtual global::Array<object> checkPlayerTrends(global::Array<object> leagueList, double subLeagueId) {
            // Both reads happen before anything is saved, so they return what the previous call
            // stored.
            global::Array leagueListFromStorage = this.getLeagueListFromStorage();
            global::haxe.lang.Null<double> subLeagueIdFromStorage = this.getSubLeagueIdFromStorage();
            // A stored id that is missing or belongs to another sub-league fails this check. In
            // that case the first call and every sub-league change save the list without setting
            // trends.
            if (( ( leagueListFromStorage != default(global::Array) ) && global::haxe.lang.Runtime.eq(subLeagueIdFromStorage.toDynamic(), ((object) (subLeagueId) )) )) {
                // The list is sorted in place only in this branch; otherwise it is saved in the
                // order it came.
                leagueList.sort(( (global::haxe.lang.Function) (new lorvinor.logic.LeagueHelper_checkPlayerTrends_41__Fun()) ));
                // now is compared with stored trendTimestamp values against _trendUpdateTimeMs, so
                // all three must be in the same unit.
                double now = global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp();
                {
                    int _g1 = 0;
                    int _g = leagueList.length;
                    while (( _g1 < _g )) {
                        int i = _g1++;
                        lorvinor.leagueservice.data.league.LeagueCompetitorDto competitor = ( (lorvinor.leagueservice.data.league.LeagueCompetitorDto) (leagueList[i]) );
                        // Competitors missing from the stored list keep the trend values they came
                        // with.
                        object oldPlayerData = this.findPlayer(competitor.userId, leagueListFromStorage);
                        if (( oldPlayerData != default(object) )) {
                            // Stored entries are parsed JSON, so position, trendTimestamp and
                            // trend are read by field name.
                            haxe.lang.Null<int> oldPosition = global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(oldPlayerData, @"position", 1257939113, false));
                            // A changed position always sets a fresh trend and timestamp, whatever
                            // the stored trend was.
                            if (( ! global::haxe.lang.Runtime.eq(oldPosition.toDynamic(), ((object) (competitor.position) )) )) {
                                // A positive trend means the player moved up; for example, going
                                // from 7 to 4 gives 3.
                                competitor.trend = ( oldPosition.value - competitor.position );
                                competitor.trendTimestamp = now;
                            }
                            else {
                                haxe.lang.Null<double> oldTimestamp = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(oldPlayerData, @"trendTimestamp", 2064812025, false));
                                // A trend that has not changed is reset to 0 after
                                // _trendUpdateTimeMs; until then the stored trend and timestamp
                                // are kept.
                                bool outOfTimeBounds = ( ( now - oldTimestamp.value ) >= this._trendUpdateTimeMs );
                                // For example, with _trendUpdateTimeMs 300000 and a stored
                                // timestamp of 1000000, a now of 1250000 keeps the stored trend,
                                // while a now of 1300000 resets it to 0.
                                if (outOfTimeBounds) {
                                    competitor.trend = 0;
                                    competitor.trendTimestamp = now;
                                }
                                else {
                                    // Keeping the old timestamp means the time window counts from
                                    // the last position change, not from this call.
                                    haxe.lang.Null<int> oldTrend = global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(oldPlayerData, @"trend", 371368221, false));
                                    competitor.trend = oldTrend.value;
                                    competitor.trendTimestamp = oldTimestamp.value;
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            // Saving last makes the next call compare against this list, including the trends and
            // timestamps just set.
            this.saveSubLeagueIdFromStorage(subLeagueId);
            this.saveLeagueListToStorage(leagueList);
            return leagueList;
        }
        
        
        /// <summary>
        /// Works on untyped parsed JSON, so fields are read through runtime reflection.
        /// </summary>
        public virtual object findPlayer(string playerId, global::Array leagueList) {
            object result = default(object);
            {
                int _g1 = 0;
                // The length of the untyped array is read through runtime reflection.
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (leagueList) ), @"length", 520590566, true)) );
                while (( _g1 < _g )) {
                    int i = _g1++;
                    object competitor = leagueList[i];
                    string userId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(competitor, @"userId", 1106197254, false));
                    // C# == on strings compares their text, so the first entry whose userId equals
                    // playerId is returned, or null when none does.
                    if (( userId == playerId )) {
                        result = competitor;
                        break;
                    }
                    
                }
                
            }
            
            return result;
        }
        
        
        /// <summary>
        /// When storage gives null, the result has no value, and checkPlayerTrends then treats the
        /// stored data as not matching.
        /// </summary>
        public virtual global::haxe.lang.Null<double> getSubLeagueIdFromStorage() {
            haxe.lang.Null<double> @value = global::haxe.lang.Null<object>.ofDynamic<double>(this._storage.@get("league_sub_id_v2", default(global::lorvinor.storage.StorageMode)));
            return @value;
        }
        
        
        /// <summary>
        /// Saved, boxed as a double, under the same key that getSubLeagueIdFromStorage reads.
        /// </summary>
        public virtual void saveSubLeagueIdFromStorage(double subLeagueId) {
            this._storage.save("league_sub_id_v2", ((object) (subLeagueId) ), default(global::lorvinor.storage.StorageMode));
        }
        
        
        public virtual global::Array getLeagueListFromStorage() {
            // The key is shared with saveLeagueListToStorage; renaming it on one side loses the
            // saved trends.
            string responseJson = global::haxe.lang.Runtime.toString(this._storage.@get("league_list_v2", default(global::lorvinor.storage.StorageMode)));
            // A null string skips parsing and returns null, which checkPlayerTrends treats as no
            // stored list.
            if (( responseJson != default(string) )) {
                global::Array result = default(global::Array);
                try {
                    // The cast to Array is inside the try, so stored JSON that is not an array is
                    // handled like unparsable text: a warning is logged and null is returned.
                    result = ((global::Array) (new global::haxe.format.JsonParser(responseJson).parseRec()) );
                }
                catch (global::System.Exception ex) {
                    // The caught exception is kept in the runtime's Exceptions.exception before
                    // the warning is logged.
                    global::haxe.lang.Exceptions.exception = ex;
                    lorvinor.log.PFLog.w(@"LEAGUE HELPER: WRONG SAVED DATA", default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getLeagueListFromStorage", "pf.logic.LeagueHelper", "LeagueHelper.hx"}, new int[]{1981972957}, new double[]{106.0}));
                }
                
                return result;
            }
            
            return default(global::Array);
        }
        
        
        public virtual void saveLeagueListToStorage(global::Array<object> leagueList) {
            // The DTOs are printed as JSON with no replacer or indent; userId, position, trend and
            // trendTimestamp must appear in it for the next checkPlayerTrends call to read them
            // back.
            string json = global::haxe.format.JsonPrinter.print(leagueList, default(object), default(global::haxe.lang.Null<string>));
            this._storage.save("league_list_v2", ((object) (json) ), default(global::lorvinor.storage.StorageMode));
        }
        
        
        /// <summary>
        /// The age, in the unit of the timestamps, after which an unchanged trend is reset to 0;
        /// the constructor sets it from minutes.
        /// </summary>
        public double _trendUpdateTimeMs;
        
        /// <summary>
        /// Storage used for the _v2 trend data and for removing the old keys.
        /// </summary>
        public lorvinor.storage.IStorage _storage;
        
        /// <summary>
        /// Numeric field writes from the Haxe runtime: the one hash handled here stores straight
        /// into _trendUpdateTimeMs, and any other hash goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            unchecked {
                if (( hash == 1889262906 )) {
                    this._trendUpdateTimeMs = @value;
                    return @value;
                }
                
                return base.__hx_setField_f(field, hash, @value, handleProperties);
            }
        }
        
        
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1889262906:
                    {
                        this._trendUpdateTimeMs = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        return @value;
                    }
                    
                    case 2120300732:
                    {
                        this._storage = ((lorvinor.storage.IStorage) (@value) );
                        return ((object) (@value) );
                    }
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reads by hash: method names return a Closure bound to this object, the two fields return
        /// their values, and other hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1963361366:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("saveLeagueListToStorage"), 1963361366);
                    }
                    
                    case 760084430:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getLeagueListFromStorage"), 760084430);
                    }
                    
                    case 362895652:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("saveSubLeagueIdFromStorage"), 362895652);
                    }
                    
                    case 1969871165:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getSubLeagueIdFromStorage"), 1969871165);
                    }
                    
                    case 1628217466:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("findPlayer"), 1628217466);
                    }
                    
                    case 1405806559:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("checkPlayerTrends"), 1405806559);
                    }
                    
                    case 1395043428:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("clearOldData"), 1395043428);
                    }
                    
                    case 1889262906:
                    {
                        return this._trendUpdateTimeMs;
                    }
                    
                    case 2120300732:
                    {
                        return this._storage;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Unboxed read of _trendUpdateTimeMs for the runtime; other hashes go to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                if (( hash == 1889262906 )) {
                    return this._trendUpdateTimeMs;
                }
                
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
        }
        
        
        /// <summary>
        /// Calls by hash, with the arguments from dynargs converted to each method's parameter
        /// types; the void methods break out of the switch and return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1963361366:
                    {
                        this.saveLeagueListToStorage(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 760084430:
                    {
                        return this.getLeagueListFromStorage();
                    }
                    
                    
                    case 362895652:
                    {
                        this.saveSubLeagueIdFromStorage(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1969871165:
                    {
                        // The Null<double> is handed back in its dynamic form.
                        return this.getSubLeagueIdFromStorage().toDynamic();
                    }
                    
                    
                    case 1628217466:
                    {
                        return this.findPlayer(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::Array) (dynargs[1]) ));
                    }
                    
                    
                    case 1405806559:
                    {
                        return this.checkPlayerTrends(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toDouble(dynargs[1]));
                    }
                    
                    
                    case 1395043428:
                    {
                        this.clearOldData();
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
                return null;
            }
        }
        
        
        /// <summary>
        /// This class's field names are added before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("_trendUpdateTimeMs");
            baseArr.push("_storage");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
}
