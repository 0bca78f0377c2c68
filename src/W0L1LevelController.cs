/*
 * Runs one level as a small state machine held in nDialogSequence, where each GetNextEvent call
 * returns a dialog line, a randomly chosen attack pattern, or null. An opening exchange plays
 * first, and then pattern events repeat. When GetNextEvent first sees playerLifeCount equal to 2,
 * and again for 1, a two-line exchange interrupts the patterns before they resume.
 * HandlePlayerLose jumps the state to a closing exchange, stores each GetNextEvent result in
 * currentEvent, and sets isLevelOver once null comes back. The last closing step registers a final
 * action on ingameGUI that records and loads the next scene, and the Pattern fields are built in
 * field initializers as four rounds of ten plus one strike pattern.
 */
using UnityEngine;

public class W0L1LevelController : LevelController
{
	/// <summary>
	/// Every dialog event this class builds pairs this texture with the "Left" side.
	/// </summary>
	public Texture playerTexture;
	/// <summary>
	/// Every dialog event this class builds pairs this texture with the "Right" side.
	/// </summary>
	public Texture ennemyTexture;

	/// <summary>
	/// The dialog step that GetNextEvent reads and advances: 0 to 2 is the opening exchange, 10 to
	/// 11 and 20 to 21 are the life-count exchanges, and 30 to 32 is the closing one. Any other
	/// value, such as the 3, 12 or 22 left when an exchange ends, makes GetNextEvent return a
	/// random pattern. The value then stays put until a life check or HandlePlayerLose overwrites
	/// it.
	/// </summary>
	protected int nDialogSequence = 0;
	protected bool bIsAttackRound;

	/// <summary>
	/// Each flag lets its exchange start at most once per instance. Without them, every call at
	/// that life count would reset nDialogSequence to 10, 20 or 30, and the same first line would
	/// replay forever.
	/// </summary>
	protected bool m_bMessageFor2LivesDisplayed = false;
	protected bool m_bMessageFor1LifeDisplayed = false;
	/// <summary>
	/// Unlike the other two flags, which GetNextEvent sets from playerLifeCount, this one is set
	/// only by HandlePlayerLose.
	/// </summary>
	protected bool m_bMessageFor0LifeDisplayed = false;

	//W0
	//Round 1
	protected Pattern pattern1_1 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "0_1"),
			new TilePatternElement(0.5f, "0_0"),
			new TilePatternElement(1.0f, "3_1"),
			new TilePatternElement(1.5f, "1_4"),
			new TilePatternElement(2.0f, "4_1"),
			new TilePatternElement(2.5f, "3_1")
		}
	);
	/// <summary>
	/// Every Round 1 pattern has the same shape: a first Pattern argument of 7.0 and six plain tile
	/// elements whose first arguments step 0.0, 0.5, 1.0, 1.5, 2.0, 2.5. An id may occur twice in
	/// one pattern, as 0_4 does here, 4_0 does in pattern1_7 and 1_1 does in pattern1_10.
	/// </summary>
	protected Pattern pattern1_2 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "3_0"),
			new TilePatternElement(0.5f, "0_4"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "1_3"),
			new TilePatternElement(2.0f, "0_4"),
			new TilePatternElement(2.5f, "0_0")
		}
	);
	protected Pattern pattern1_3 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "4_4"),
			new TilePatternElement(0.5f, "1_0"),
			new TilePatternElement(1.0f, "0_3"),
			new TilePatternElement(1.5f, "4_1"),
			new TilePatternElement(2.0f, "3_0"),
			new TilePatternElement(2.5f, "3_4")
		}
	);
	/// <summary>
	/// The strike pattern further down uses these same six ids in the same order. It also inserts a
	/// 2_2 eTap element at 1.0 with extra arguments 1.0f and true, and gives its Pattern 3.0 in
	/// place of 7.0.
	/// </summary>
	protected Pattern pattern1_4 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "1_4"),
			new TilePatternElement(0.5f, "1_3"),
			new TilePatternElement(1.0f, "3_4"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_1"),
			new TilePatternElement(2.5f, "0_1")
		}
	);
	protected Pattern pattern1_5 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "4_4"),
			new TilePatternElement(0.5f, "3_3"),
			new TilePatternElement(1.0f, "4_3"),
			new TilePatternElement(1.5f, "0_1"),
			new TilePatternElement(2.0f, "1_3"),
			new TilePatternElement(2.5f, "4_0")
		}
	);
	protected Pattern pattern1_6 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "1_4"),
			new TilePatternElement(0.5f, "0_1"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "3_3"),
			new TilePatternElement(2.0f, "1_0"),
			new TilePatternElement(2.5f, "0_3")
		}
	);
	protected Pattern pattern1_7 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "0_0"),
			new TilePatternElement(0.5f, "4_0"),
			new TilePatternElement(1.0f, "3_3"),
			new TilePatternElement(1.5f, "1_0"),
			new TilePatternElement(2.0f, "3_1"),
			new TilePatternElement(2.5f, "4_0")
		}
	);
	protected Pattern pattern1_8 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "3_0"),
			new TilePatternElement(0.5f, "1_1"),
			new TilePatternElement(1.0f, "1_4"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_3"),
			new TilePatternElement(2.5f, "0_1")
		}
	);
	protected Pattern pattern1_9 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "1_3"),
			new TilePatternElement(0.5f, "1_4"),
			new TilePatternElement(1.0f, "0_1"),
			new TilePatternElement(1.5f, "1_0"),
			new TilePatternElement(2.0f, "3_4"),
			new TilePatternElement(2.5f, "4_1")
		}
	);
	protected Pattern pattern1_10 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "4_1"),
			new TilePatternElement(0.5f, "1_4"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_1"),
			new TilePatternElement(2.5f, "0_0")
		}
	);
	//Round 2
	protected Pattern pattern2_1 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "0_1"),
			new TilePatternElement(0.5f, "0_0"),
			new TilePatternElement(1.0f, "3_1"),
			new TilePatternElement(1.5f, "1_4"),
			new TilePatternElement(2.0f, "4_1"),
			new TilePatternElement(2.5f, "3_1")
		}
	);
	/// <summary>
	/// Each Round 2 pattern is the Round 1 pattern of the same index with one eTap element placed
	/// first at 0.0 and given 4.0f. The six plain elements and their order are unchanged. Each
	/// round holds its own array, so an edit to one copy does not reach the other.
	/// </summary>
	protected Pattern pattern2_2 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "0_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "3_0"),
			new TilePatternElement(0.5f, "0_4"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "1_3"),
			new TilePatternElement(2.0f, "0_4"),
			new TilePatternElement(2.5f, "0_0")
		}
	);
	/// <summary>
	/// The extra ids repeat across the round: 4_2 appears here and in pattern2_5, 0_2 in pattern2_2
	/// and pattern2_6, and 2_3 in pattern2_4, pattern2_7 and pattern2_10.
	/// </summary>
	protected Pattern pattern2_3 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "4_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "4_4"),
			new TilePatternElement(0.5f, "1_0"),
			new TilePatternElement(1.0f, "0_3"),
			new TilePatternElement(1.5f, "4_1"),
			new TilePatternElement(2.0f, "3_0"),
			new TilePatternElement(2.5f, "3_4")
		}
	);
	protected Pattern pattern2_4 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_3",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "1_4"),
			new TilePatternElement(0.5f, "1_3"),
			new TilePatternElement(1.0f, "3_4"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_1"),
			new TilePatternElement(2.5f, "0_1")
		}
	);
	protected Pattern pattern2_5 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "4_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "4_4"),
			new TilePatternElement(0.5f, "3_3"),
			new TilePatternElement(1.0f, "4_3"),
			new TilePatternElement(1.5f, "0_1"),
			new TilePatternElement(2.0f, "1_3"),
			new TilePatternElement(2.5f, "4_0")
		}
	);
	protected Pattern pattern2_6 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "0_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "1_4"),
			new TilePatternElement(0.5f, "0_1"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "3_3"),
			new TilePatternElement(2.0f, "1_0"),
			new TilePatternElement(2.5f, "0_3")
		}
	);
	protected Pattern pattern2_7 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_3",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "0_0"),
			new TilePatternElement(0.5f, "4_0"),
			new TilePatternElement(1.0f, "3_3"),
			new TilePatternElement(1.5f, "1_0"),
			new TilePatternElement(2.0f, "3_1"),
			new TilePatternElement(2.5f, "4_0")
		}
	);
	protected Pattern pattern2_8 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "3_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "3_0"),
			new TilePatternElement(0.5f, "1_1"),
			new TilePatternElement(1.0f, "1_4"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_3"),
			new TilePatternElement(2.5f, "0_1")
		}
	);
	protected Pattern pattern2_9 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "1_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "1_3"),
			new TilePatternElement(0.5f, "1_4"),
			new TilePatternElement(1.0f, "0_1"),
			new TilePatternElement(1.5f, "1_0"),
			new TilePatternElement(2.0f, "3_4"),
			new TilePatternElement(2.5f, "4_1")
		}
	);
	protected Pattern pattern2_10 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_3",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "4_1"),
			new TilePatternElement(0.5f, "1_4"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_1"),
			new TilePatternElement(2.5f, "0_0")
		}
	);
	//Round 3
	protected Pattern pattern3_1 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "0_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_1",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "0_1"),
			new TilePatternElement(0.5f, "0_0"),
			new TilePatternElement(1.0f, "3_1"),
			new TilePatternElement(1.5f, "1_4"),
			new TilePatternElement(2.0f, "4_1"),
			new TilePatternElement(2.5f, "3_1")
		}
	);
	/// <summary>
	/// Round 3 keeps the same six plain elements per index but adds two eTap elements, both at 0.0
	/// and both with 4.0f. This is the only round GetNextEvent draws from.
	/// </summary>
	protected Pattern pattern3_2 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_3",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "1_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "3_0"),
			new TilePatternElement(0.5f, "0_4"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "1_3"),
			new TilePatternElement(2.0f, "0_4"),
			new TilePatternElement(2.5f, "0_0")
		}
	);
	protected Pattern pattern3_3 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "1_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "3_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "4_4"),
			new TilePatternElement(0.5f, "1_0"),
			new TilePatternElement(1.0f, "0_3"),
			new TilePatternElement(1.5f, "4_1"),
			new TilePatternElement(2.0f, "3_0"),
			new TilePatternElement(2.5f, "3_4")
		}
	);
	protected Pattern pattern3_4 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_1",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_3",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "1_4"),
			new TilePatternElement(0.5f, "1_3"),
			new TilePatternElement(1.0f, "3_4"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_1"),
			new TilePatternElement(2.5f, "0_1")
		}
	);
	protected Pattern pattern3_5 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_0",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_3",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "4_4"),
			new TilePatternElement(0.5f, "3_3"),
			new TilePatternElement(1.0f, "4_3"),
			new TilePatternElement(1.5f, "0_1"),
			new TilePatternElement(2.0f, "1_3"),
			new TilePatternElement(2.5f, "4_0")
		}
	);
	protected Pattern pattern3_6 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "0_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_1",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "1_4"),
			new TilePatternElement(0.5f, "0_1"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "3_3"),
			new TilePatternElement(2.0f, "1_0"),
			new TilePatternElement(2.5f, "0_3")
		}
	);
	protected Pattern pattern3_7 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_4",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "0_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "0_0"),
			new TilePatternElement(0.5f, "4_0"),
			new TilePatternElement(1.0f, "3_3"),
			new TilePatternElement(1.5f, "1_0"),
			new TilePatternElement(2.0f, "3_1"),
			new TilePatternElement(2.5f, "4_0")
		}
	);
	protected Pattern pattern3_8 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "3_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_3",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "3_0"),
			new TilePatternElement(0.5f, "1_1"),
			new TilePatternElement(1.0f, "1_4"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_3"),
			new TilePatternElement(2.5f, "0_1")
		}
	);
	protected Pattern pattern3_9 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "0_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "0_4",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "1_3"),
			new TilePatternElement(0.5f, "1_4"),
			new TilePatternElement(1.0f, "0_1"),
			new TilePatternElement(1.5f, "1_0"),
			new TilePatternElement(2.0f, "3_4"),
			new TilePatternElement(2.5f, "4_1")
		}
	);
	protected Pattern pattern3_10 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "4_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "1_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "4_1"),
			new TilePatternElement(0.5f, "1_4"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_1"),
			new TilePatternElement(2.5f, "0_0")
		}
	);
	//Round 4
	protected Pattern pattern4_1 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_1",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eToLeft,4.0f),
			new TilePatternElement(0.0f, "0_1"),
			new TilePatternElement(0.5f, "0_0"),
			new TilePatternElement(1.0f, "3_1"),
			new TilePatternElement(1.5f, "1_4"),
			new TilePatternElement(2.0f, "4_1"),
			new TilePatternElement(2.5f, "3_1")
		}
	);
	/// <summary>
	/// Round 4 adds one eTap element plus a second element always at 2_2 with a directional type,
	/// each with 4.0f, ahead of the same six plain elements. Over the ten patterns the direction is
	/// eToLeft five times, eToRight twice, eToDown twice and eToUp once.
	/// </summary>
	protected Pattern pattern4_2 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "1_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eToRight,4.0f),
			new TilePatternElement(0.0f, "3_0"),
			new TilePatternElement(0.5f, "0_4"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "1_3"),
			new TilePatternElement(2.0f, "0_4"),
			new TilePatternElement(2.5f, "0_0")
		}
	);
	protected Pattern pattern4_3 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "3_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eToLeft,4.0f),
			new TilePatternElement(0.0f, "4_4"),
			new TilePatternElement(0.5f, "1_0"),
			new TilePatternElement(1.0f, "0_3"),
			new TilePatternElement(1.5f, "4_1"),
			new TilePatternElement(2.0f, "3_0"),
			new TilePatternElement(2.5f, "3_4")
		}
	);
	protected Pattern pattern4_4 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_1",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eToDown,4.0f),
			new TilePatternElement(0.0f, "1_4"),
			new TilePatternElement(0.5f, "1_3"),
			new TilePatternElement(1.0f, "3_4"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_1"),
			new TilePatternElement(2.5f, "0_1")
		}
	);
	protected Pattern pattern4_5 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_0",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eToLeft,4.0f),
			new TilePatternElement(0.0f, "4_4"),
			new TilePatternElement(0.5f, "3_3"),
			new TilePatternElement(1.0f, "4_3"),
			new TilePatternElement(1.5f, "0_1"),
			new TilePatternElement(2.0f, "1_3"),
			new TilePatternElement(2.5f, "4_0")
		}
	);
	/// <summary>
	/// This is the only Round 4 pattern whose 2_2 element uses eToUp.
	/// </summary>
	protected Pattern pattern4_6 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "0_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eToUp,4.0f),
			new TilePatternElement(0.0f, "1_4"),
			new TilePatternElement(0.5f, "0_1"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "3_3"),
			new TilePatternElement(2.0f, "1_0"),
			new TilePatternElement(2.5f, "0_3")
		}
	);
	protected Pattern pattern4_7 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "2_4",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eToLeft,4.0f),
			new TilePatternElement(0.0f, "0_0"),
			new TilePatternElement(0.5f, "4_0"),
			new TilePatternElement(1.0f, "3_3"),
			new TilePatternElement(1.5f, "1_0"),
			new TilePatternElement(2.0f, "3_1"),
			new TilePatternElement(2.5f, "4_0")
		}
	);
	protected Pattern pattern4_8 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "3_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eToDown,4.0f),
			new TilePatternElement(0.0f, "3_0"),
			new TilePatternElement(0.5f, "1_1"),
			new TilePatternElement(1.0f, "1_4"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_3"),
			new TilePatternElement(2.5f, "0_1")
		}
	);
	protected Pattern pattern4_9 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "0_4",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eToRight,4.0f),
			new TilePatternElement(0.0f, "1_3"),
			new TilePatternElement(0.5f, "1_4"),
			new TilePatternElement(1.0f, "0_1"),
			new TilePatternElement(1.5f, "1_0"),
			new TilePatternElement(2.0f, "3_4"),
			new TilePatternElement(2.5f, "4_1")
		}
	);
	protected Pattern pattern4_10 = new Pattern(
		7.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "1_2",TileBehavior.TileTypes.eTap,4.0f),
			new TilePatternElement(0.0f, "2_2",TileBehavior.TileTypes.eToLeft,4.0f),
			new TilePatternElement(0.0f, "4_1"),
			new TilePatternElement(0.5f, "1_4"),
			new TilePatternElement(1.0f, "1_1"),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_1"),
			new TilePatternElement(2.5f, "0_0")
		}
	);
	//Strike
	protected Pattern strike = new Pattern(
		3.0f, new PatternElement[]{
			new TilePatternElement(0.0f, "1_4"),
			new TilePatternElement(0.5f, "1_3"),
			new TilePatternElement(1.0f, "3_4"),
			new TilePatternElement(1.0f, "2_2",TileBehavior.TileTypes.eTap,1.0f,true),
			new TilePatternElement(1.5f, "4_0"),
			new TilePatternElement(2.0f, "1_1"),
			new TilePatternElement(2.5f, "0_1")
		}
	);

	/// <summary>
	/// Starts the closing exchange on the first call, then moves it one step per call. Trace: the
	/// first call sets 30, GetNextEvent returns the line for 30 and leaves 31. A second call
	/// returns the line for 31 and leaves 32. A third call registers the final action, gets null
	/// and sets isLevelOver.
	/// </summary>
	protected override void HandlePlayerLose()
	{
		// This guard stops a later call from rewinding to 30, so repeated calls walk on through 31
		// and 32 instead of repeating the first closing line.
		if( !m_bMessageFor0LifeDisplayed )
		{
			nDialogSequence = 30;
			m_bMessageFor0LifeDisplayed = true;
		}

		// GetNextEvent runs its life-count checks before reading nDialogSequence. If
		// playerLifeCount is 2 or 1 here and that flag is still clear, the 10 or 20 exchange
		// replaces the 30 set just above.
		currentEvent = GetNextEvent();
		// This runs after currentEvent is replaced and before either branch below, so it runs for
		// a null result too.
		UpdateAreTilesActives();

		if( currentEvent != null )
		{
			// Processes the new event within this same call rather than leaving it for a later
			// Update.
			Update();
		}
		else
		{
			// Reached once GetNextEvent returns null, which in this class happens only at step 32,
			// after the final action is registered.
			isLevelOver = true;
		}
	}

    /// <summary>
    /// Returns one event per call and moves nDialogSequence on so the next call picks up the
    /// following step. The life checks come first, then an if-else chain on nDialogSequence. Every
    /// dialog branch increments before returning, but step 32 returns null without incrementing, so
    /// every later call also returns null and registers the final action again.
    /// </summary>
    public override LevelEvent GetNextEvent()
	{
		// This tests equality, not a range, so a count that never equals 2 while this method runs
		// skips the 10 exchange. Once the flag is set, that exchange never restarts.
		if( playerLifeCount == 2 && !m_bMessageFor2LivesDisplayed )
		{
			nDialogSequence = 10;
			m_bMessageFor2LivesDisplayed = true;
		}

		// The one-life check runs after the two-life check, and at most one of them can match on a
		// given call.
		if( playerLifeCount == 1 && !m_bMessageFor1LifeDisplayed )
		{
			nDialogSequence = 20;
			m_bMessageFor1LifeDisplayed = true;
		}

		// A fresh instance starts at 0, so the first call lands here and opens the level.
		if( nDialogSequence == 0 )
		{
            // Nothing sets nDialogSequence back to 0, so InitSequence(0), the visibility change
            // and the board animation run once per instance.
            InitSequence(0);

			isEnnemyVisible = true;
            levelBoard.PlayAnimation("Anim_Board_W5L3_3", AnimationPlayMode.Mix);

			// Incremented before returning so the next call reaches step 1. The opening exchange
			// then goes 1, 2 and stops at 3, which has no branch and falls through to patterns.
			nDialogSequence++;

			return new LevelDialogEvent( playerTexture, CaptionsProvider.Current.Dialog_W0_L1_1_1, "Left" );
		}
		else if( nDialogSequence == 1 )
		{
			nDialogSequence++;

			return new LevelDialogEvent( ennemyTexture, CaptionsProvider.Current.Dialog_W0_L1_1_2, "Right" );
		}
		else if( nDialogSequence == 2 )
		{
			nDialogSequence++;

			return new LevelDialogEvent( playerTexture, CaptionsProvider.Current.Dialog_W0_L1_1_3, "Left" );
		}
		else if( nDialogSequence == 10 )
		{
			// Steps 10 and 11 form the two-life exchange. Step 11 leaves 12, which has no branch,
			// so patterns resume.
			nDialogSequence++;

			return new LevelDialogEvent( ennemyTexture, CaptionsProvider.Current.Dialog_W0_L1_2_1, "Right" );
		}
		else if( nDialogSequence == 11 )
		{
			nDialogSequence++;

			return new LevelDialogEvent( playerTexture, CaptionsProvider.Current.Dialog_W0_L1_2_2, "Left" );
		}
		else if( nDialogSequence == 20 )
		{
			// The one-life exchange works the same way: 20, then 21, then 22 falls through to the
			// pattern branch.
			nDialogSequence++;

			return new LevelDialogEvent( playerTexture, CaptionsProvider.Current.Dialog_W0_L1_3_1, "Left" );
		}
		else if( nDialogSequence == 21 )
		{
			nDialogSequence++;

			return new LevelDialogEvent( ennemyTexture, CaptionsProvider.Current.Dialog_W0_L1_3_2, "Right" );
		}
		else if( nDialogSequence == 30 )
		{
			// Reached only after HandlePlayerLose sets 30. Unlike the other exchanges, this one
			// goes on to 32 instead of falling back to patterns.
			nDialogSequence++;

			return new LevelDialogEvent( playerTexture, CaptionsProvider.Current.Dialog_W0_L1_4_1, "Left" );
		}
		else if( nDialogSequence == 31 )
		{
			nDialogSequence++;

			return new LevelDialogEvent( ennemyTexture, CaptionsProvider.Current.Dialog_W0_L1_4_2, "Right" );
		}
		else if( nDialogSequence == 32 )
		{
			// The action is stored on ingameGUI, not run here. When run, it writes the NextLevel
			// key, saves PlayerPrefs to disk before the scene switch, and loads the scene named by
			// that same key value.
			ingameGUI.SetFinalAction( ()=> {
				PlayerPrefs.SetString("NextLevel","Cutscene_W1");
				PlayerPrefs.Save();
				Application.LoadLevel("Cutscene_W1");
			} );

			// nDialogSequence stays 32, so HandlePlayerLose gets null on this call and every later
			// one, and sets isLevelOver.
			return null;
		}
		else
		{
			// The speed factor is passed unchanged to the event. Change it here to speed up or
			// slow down every attack of this level at once.
			float fSpeedFactor = 1.0f;

			// The array is rebuilt on every call but holds the same Pattern field instances, so a
			// pattern picked twice is the same object both times.
			Pattern[] arrPatterns = {pattern3_1, pattern3_2, pattern3_3, pattern3_4, pattern3_5, pattern3_6, pattern3_7, pattern3_8, pattern3_9, pattern3_10};

			// levelBoard, the chosen pattern and the speed factor all go to the new event. Which
			// pattern is chosen is left to GetRandomItem.
			return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
		}
    }
}
