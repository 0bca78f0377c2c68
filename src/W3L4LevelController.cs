/*
 * Runs one boss level as a state machine that the caller polls through GetNextEvent, with each
 * call returning either a dialog line or a round of tiles. Two counters kept across calls steer
 * it. nCountBeforeStrike drops on every call; it decides when the one-tile strike replaces a
 * regular round and, while the boss has one life left, when the mid-fight dialogs fire.
 * nDialogSequence picks the dialog line, and play falls through to gameplay whenever it holds a
 * value that no branch handles. The boss's remaining life picks the pattern pool and speed, and a
 * defeat leads through closing lines to a final action that loads the next cutscene.
 */
using UnityEngine;

public class W3L4LevelController : LevelController {
	
	/// <summary>
	/// Portraits passed to LevelDialogEvent. ennemyTexture is always passed with "Right" and the
	/// other three with "Left".
	/// </summary>
	public Texture johanTexture;
	public Texture enolaTexture;
	public Texture aldenTexture;
	public Texture ennemyTexture;

	/// <summary>
	/// Index into the dialog chain of GetNextEvent. Each handled value emits one line and advances
	/// by one. The values left with no branch (4, 12, 21, 31, 42, 51, 65) fall through to pattern
	/// rounds until the code jumps the index to 10, 20, 30, 40, 50, 60 or 70.
	/// </summary>
	protected int nDialogSequence	= 0;
		
	
	// Pattern 1
	protected Pattern pattern1_1= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.0f, "4_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "0_1", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	/// <summary>
	/// pattern1_1 to pattern1_3 each hold five eTap tiles spaced 0.5 apart, so the last starts at
	/// 2.0 inside the 4.0 length. The first key part counts down from 4 to 0 while the second part
	/// stays at 1, 2 or 3.
	/// </summary>
	protected Pattern pattern1_2= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.0f, "4_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "0_2", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	protected Pattern pattern1_3= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.0f, "4_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "0_3", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	/// <summary>
	/// pattern1_4 to pattern1_6 are the same three runs played the other way, with the first key
	/// part climbing from 0 to 4.
	/// </summary>
	protected Pattern pattern1_4= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.0f, "0_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "4_1", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	protected Pattern pattern1_5= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.0f, "0_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "4_2", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	protected Pattern pattern1_6= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.0f, "0_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "4_3", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	/// <summary>
	/// pattern1_7 and pattern1_8 keep the 4-to-0 order but zigzag the second part, 3-2-1-2-3 and
	/// 1-2-3-2-1.
	/// </summary>
	protected Pattern pattern1_7= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.0f, "4_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "0_3", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	protected Pattern pattern1_8= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.0f, "4_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "0_1", TileBehavior.TileTypes.eTap, 1f), 
	});

	/// <summary>
	/// pattern1_9 and pattern1_10 switch the second part between 3 and 1 on every step.
	/// </summary>
	protected Pattern pattern1_9= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.0f, "4_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "0_3", TileBehavior.TileTypes.eTap, 1f), 
	});

	protected Pattern pattern1_10= new Pattern(4.0f, 
	                                           new[]{
	    new TilePatternElement(0.0f, "4_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "0_1", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	/// <summary>
	/// pattern1_11 to pattern1_14 are pattern1_7 to pattern1_10 reversed in time: the tile that
	/// came last now comes first at 0.0.
	/// </summary>
	protected Pattern pattern1_11= new Pattern(4.0f, 
	                                           new[]{
	    new TilePatternElement(0.0f, "0_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "4_3", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	protected Pattern pattern1_12= new Pattern(4.0f, 
	                                           new[]{
	    new TilePatternElement(0.0f, "0_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "4_1", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	protected Pattern pattern1_13= new Pattern(4.0f, 
	                                           new[]{
	    new TilePatternElement(0.0f, "0_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "4_3", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	protected Pattern pattern1_14= new Pattern(4.0f, 
	                                           new[]{
	    new TilePatternElement(0.0f, "0_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 1f), 
	    new TilePatternElement(2.0f, "4_1", TileBehavior.TileTypes.eTap, 1f), 
	});
	
	
	
	// Pattern 2
	protected Pattern pattern2_1= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.0f, "4_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "0_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "0_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "4_3", TileBehavior.TileTypes.eTap, 2f), 
	});
	
	/// <summary>
	/// Each double pattern runs two five-tap lines at once, both starting at 0.0, so two tiles
	/// share every half-second step; they pass 2f where the single runs pass 1f. One line descends
	/// from 4 to 0 and the other climbs from 0 to 4. Across pattern2_1 to pattern2_6, each ordered
	/// pair of distinct second parts appears once: here 1 descends and 2 climbs.
	/// </summary>
	protected Pattern pattern2_2= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "4_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "0_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "0_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "4_2", TileBehavior.TileTypes.eTap, 2f), 
	});
	
	/// <summary>
	/// Descending line on second part 3, climbing line on 1.
	/// </summary>
	protected Pattern pattern2_3= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "4_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "0_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "0_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "4_1", TileBehavior.TileTypes.eTap, 2f), 
	});
	
	protected Pattern pattern2_4= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "4_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "0_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "0_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "4_2", TileBehavior.TileTypes.eTap, 2f), 
	});
	
	protected Pattern pattern2_5= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "4_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "0_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "0_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "4_1", TileBehavior.TileTypes.eTap, 2f), 
	});
	
	/// <summary>
	/// Descending line on second part 2, climbing line on 3, which completes the six pairs.
	/// </summary>
	protected Pattern pattern2_6= new Pattern(4.0f, 
	                                          new[]{
	    new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "4_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "0_2", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.0f, "0_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 2f), 
	    new TilePatternElement(2.0f, "4_3", TileBehavior.TileTypes.eTap, 2f), 
	});
	
	
	// Strike
	protected Pattern strike = new Pattern(2.0f,
	                                       new[] { new TilePatternElement(0.0f, "2_2", TileBehavior.TileTypes.eTap, 1.2f, true) });
	
	
	
	
	/// <summary>
	/// Set when GetNextEvent hands out the strike. The following call then knows the strike round
	/// has ended, chooses the next countdown from m_bEnnemyLostLifeInRound, and clears the flag.
	/// </summary>
	protected bool bIsAttackRound;
	
	
	/// <summary>
	/// Every call consumes one step of nCountBeforeStrike, dialog calls included, so dialog lines
	/// count toward the countdown. The order is: settle a finished strike round, let life and
	/// counter override nDialogSequence, emit a dialog if the sequence has a branch, and otherwise
	/// emit the strike or a random pattern.
	/// </summary>
	public override LevelEvent GetNextEvent()
	{
		// The decrement comes first, so every comparison below sees the counter after this call's
		// step. For example, a counter at 1 becomes 0 here, and this same call returns the strike.
		nCountBeforeStrike--;
		if (bIsAttackRound)
		{
			// With one life left, a strike that took a life hands InitSequence 100060, the first
			// value the one-life checks below test for. With any other nonzero life it hands 20. A
			// miss also hands 20. At zero lives no InitSequence call is made, and the branch below
			// starts the outro.
			if (m_bEnnemyLostLifeInRound)
			{
				if (ennemyCurrentLife == 1)
					InitSequence(100060);
				else if (ennemyCurrentLife != 0)
					InitSequence(20);
			}
			else
				InitSequence(20);
			// Cleared here only, so the bookkeeping above runs once per strike.
			bIsAttackRound = false;
		}
		
		// A defeat sets the outro start of 70 directly, overriding whatever value the sequence
		// held.
		if (m_bEnnemyLostLifeInRound && ennemyCurrentLife == 0) {
			nDialogSequence = 70;
		}
		
		// With one life left, counter values 100060, 100050, 100040, 100030, 100020 and 100010
		// each start one dialog (10 through 60), and a counter of 10003 instead calls
		// UpdateSequence(10009). For example, a counter of 100060 sets 10; that call shows
		// Dialog_W3_L4_2_1 and the next shows Dialog_W3_L4_2_2. The sequence then sits at 12, and
		// the eight calls from 100058 to 100051 play patterns.
		if (ennemyCurrentLife == 1) {
			if (nCountBeforeStrike == 100060)
				nDialogSequence = 10;
			else if (nCountBeforeStrike == 100050)
				nDialogSequence = 20;
			else if (nCountBeforeStrike == 100040)
				nDialogSequence = 30;
			else if (nCountBeforeStrike == 100030)
				nDialogSequence = 40;
			else if (nCountBeforeStrike == 100020)
				nDialogSequence = 50;
			else if (nCountBeforeStrike == 100010)
				nDialogSequence = 60;
			else if (nCountBeforeStrike == 10003)
				UpdateSequence(10009);
		}
		
		// First call of the level: it starts the countdown at 20 and opens the four-line intro.
		// Sequence 4 has no branch, so the fifth call begins play.
		if(nDialogSequence == 0)
		{
			InitSequence(20);
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L4_1_1, "Left");
		}
		else if (nDialogSequence == 1)
		{
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L4_1_2, "Left");
		}
		else if (nDialogSequence == 2)
		{
			// The boss becomes visible with its first line and stays so until the outro at 70
			// hides it.
			isEnnemyVisible = true;
			nDialogSequence++;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W3_L4_1_3, "Right");
		}
		else if (nDialogSequence == 3)
		{
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L4_1_4, "Left");
		}
		
		else if (nDialogSequence == 10)
		{
			// Opens the two-line exchange of the one-life phase. It ends at 12, which hands
			// control back to patterns.
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L4_2_1, "Left");
		}
		else if (nDialogSequence == 11)
		{
			nDialogSequence++;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W3_L4_2_2, "Right");
		}
		
		else if (nDialogSequence == 20)
		{
			// The single lines at 20, 30 and 50 leave the sequence at 21, 31 or 51, so the very
			// next call plays a pattern.
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L4_3, "Left");
		}
		
		else if (nDialogSequence == 30)
		{
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L4_4, "Left");
		}
		
		// cas : 1 vie
		else if (nDialogSequence == 40)
		{
			// Reached from counter 100030 and followed by the boss's reply, after which 42 falls
			// through to patterns.
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L4_5_1, "Left");
		}
		else if (nDialogSequence == 41)
		{
			nDialogSequence++;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W3_L4_5_2, "Right");
		}
		
		else if (nDialogSequence == 50)
		{
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L4_6, "Left");
		}
		
		// cas : 1 vie
		else if (nDialogSequence == 60)
		{
			// Five-line chain reached from counter 100010, the last of the scripted one-life
			// dialogs.
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L4_7_1, "Left");
		}
		else if (nDialogSequence == 61)
		{
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L4_7_2, "Left");
		}
		else if (nDialogSequence == 62)
		{
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W3_L4_7_3, "Left");
		}
		else if (nDialogSequence == 63)
		{
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L4_7_4, "Left");
		}
		else if (nDialogSequence == 64)
		{
			nDialogSequence++;
			// Both hurt-enemy flags are raised on the final line of the chain, so they are already
			// set when play resumes at 65.
			isHurtEnnemyPowerEnabled = true;
			isHurtEnnemyPowerAvailable = true;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W3_L4_7_5, "Left");
		}
		
		// Ennemi battu
		else if (nDialogSequence == 70)
		{
			// Hides the boss before the closing lines, the reverse of the step at sequence 2.
			isEnnemyVisible = false;
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W3_L4_8_1, "Left");
		}
		else if (nDialogSequence == 71)
		{
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L4_8_2, "Left");
		}
		else if (nDialogSequence == 72)
		{
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W3_L4_8_3, "Left");
		}
		
		// Level end
		else if (nDialogSequence == 73)
		{
			// nDialogSequence is not advanced here, so every later call registers the same final
			// action again and returns null. The lambda runs only when ingameGUI invokes it.
			ingameGUI.SetFinalAction(() => {
				// Prepare next level
				PlayerPrefs.SetString("NextLevel", "Cutscene_W4_L1");
				PlayerPrefs.Save();
				Application.LoadLevel("Cutscene_W4_L1");
			});
			// No event is returned once the outro has ended.
			return null;
		}
		
		
		
		// Default speed, used only for the strike. The regular rounds overwrite it according to
		// the remaining lives.
		float fSpeedFactor = 1.0f;
		// The strike replaces a regular round when the counter reaches exactly zero; the next call
		// resets the counter whether the strike hit or missed.
		if (nCountBeforeStrike == 0)
		{
			bIsAttackRound = true;
			// The strike is the one-tile 2_2 pattern of length 2.0, the only element built with
			// the extra true argument, and it plays at the default speed of 1.0.
			return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
		}
		else
		{
			Pattern[] arrPatterns = null;
			// As the boss loses lives, the speed grows from 1.2 to 1.4 to 1.6, and the pool grows
			// from 14 single-run patterns to 20 once the double-run patterns are added.
			if (ennemyCurrentLife == 3)
			{
				fSpeedFactor = 1.2f;
				arrPatterns = new[] {
					pattern1_1, 
					pattern1_2,
					pattern1_3, 
					pattern1_4, 
					pattern1_5, 
					pattern1_6, 
					pattern1_7, 
					pattern1_8, 
					pattern1_9, 
					pattern1_10,
					pattern1_11,
					pattern1_12,
					pattern1_13,
					pattern1_14
				};
			}
			else if (ennemyCurrentLife == 2)
			{
				fSpeedFactor = 1.4f;
				// The 14 single runs from the three-life pool plus the six double runs.
				arrPatterns = new[] {
					pattern1_1, 
					pattern1_2,
					pattern1_3, 
					pattern1_4, 
					pattern1_5, 
					pattern1_6, 
					pattern1_7, 
					pattern1_8, 
					pattern1_9, 
					pattern1_10,
					pattern1_11,
					pattern1_12,
					pattern1_13,
					pattern1_14,
					pattern2_1,
					pattern2_2,
					pattern2_3,
					pattern2_4,
					pattern2_5,
					pattern2_6
				};
			}
			else if (ennemyCurrentLife == 1)
			{
				fSpeedFactor = 1.6f;
				// Same pool as at two lives; only the speed rises.
				arrPatterns = new[] {
					pattern1_1, 
					pattern1_2,
					pattern1_3, 
					pattern1_4, 
					pattern1_5, 
					pattern1_6, 
					pattern1_7, 
					pattern1_8, 
					pattern1_9, 
					pattern1_10,
					pattern1_11,
					pattern1_12,
					pattern1_13,
					pattern1_14,
					pattern2_1,
					pattern2_2,
					pattern2_3,
					pattern2_4,
					pattern2_5,
					pattern2_6
				};
			}
				
			// The pools hold references to the pattern fields, so every round reuses the same
			// Pattern instances rather than fresh copies.
			return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
		}
	}
}
