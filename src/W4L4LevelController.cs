/*
 * Runs one level as a state machine that hands out one event per GetNextEvent call, either a
 * dialog line or a tile pattern. nDialogSequence chooses the dialog: an intro run at 0 to 6,
 * single lines at 10 and 20, and a closing run at 30 to 37 that ends by loading the next scene.
 * Any other value falls through to gameplay. There, the inherited ennemyCurrentLife picks a speed
 * factor and a pool of pattern fields, and nCountBeforeStrike is decremented on each pattern until
 * zero sends the strike pattern. bIsAttackRound carries that strike into the next call, which then
 * calls UpdateSequence or InitSequence depending on whether the enemy lost life in that round.
 */
using UnityEngine;

public class W4L4LevelController : LevelController
{
	/// <summary>
	/// Portraits passed to LevelDialogEvent; the one for each line is chosen below. ennemyTexture
	/// is the only one shown on the "Right" side.
	/// </summary>
	public Texture johanTexture;
	public Texture enolaTexture;
	public Texture aldenTexture;
	public Texture ennemyTexture;

	/// <summary>
	/// Dialog state. 0 to 6 play the intro and leave it at 7. 10 and 20 each play one line and
	/// leave it at 11 or 21. 30 to 36 play the closing lines. 37 sets the final action. Values 7,
	/// 11 and 21 match no dialog branch, so gameplay events follow until a life change sets it to
	/// 10, 20 or 30.
	/// </summary>
	protected int nDialogSequence = 0;
	/// <summary>
	/// Set when the strike pattern is returned and cleared at the start of the next call, so that
	/// call can react to the outcome of the strike.
	/// </summary>
	protected bool bIsAttackRound;

	/// <summary>
	/// The first pool, used at life 6, 5 and 4. Patterns 1_1 to 1_6 have three elements at offsets
	/// 0, 0.5 and 1 that pass through "2_2". Their first and last keys mirror each other: each
	/// number n becomes 4 minus n, so "0_1" pairs with "4_3".
	/// </summary>
	protected Pattern pattern1_1 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "4_4", TileBehavior.TileTypes.eTap)
	});
	protected Pattern pattern1_2 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "0_4", TileBehavior.TileTypes.eTap)
	});
	protected Pattern pattern1_3 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "0_1", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "4_3", TileBehavior.TileTypes.eTap)
	});
	protected Pattern pattern1_4 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "4_1", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "0_3", TileBehavior.TileTypes.eTap)
	});
	protected Pattern pattern1_5 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "1_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "3_4", TileBehavior.TileTypes.eTap)
	});
	protected Pattern pattern1_6 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "3_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "1_4", TileBehavior.TileTypes.eTap)
	});
	/// <summary>
	/// Patterns 1_7 to 1_10 step the first number of the key from 0 to 4, or from 4 to 0, in five
	/// elements half a unit apart. The second number stays fixed at 0 or at 4.
	/// </summary>
	protected Pattern pattern1_7 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "1_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "2_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1.5f, "3_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(2f, "4_0", TileBehavior.TileTypes.eTap)
	});
	protected Pattern pattern1_8 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "3_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "2_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1.5f, "1_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(2f, "0_0", TileBehavior.TileTypes.eTap)
	});
	protected Pattern pattern1_9 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "1_4", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "2_4", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1.5f, "3_4", TileBehavior.TileTypes.eTap),
		new TilePatternElement(2f, "4_4", TileBehavior.TileTypes.eTap)
	});
	protected Pattern pattern1_10 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "3_4", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "2_4", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1.5f, "1_4", TileBehavior.TileTypes.eTap),
		new TilePatternElement(2f, "0_4", TileBehavior.TileTypes.eTap)
	});
	/// <summary>
	/// Patterns 1_11 and 1_12 keep the first number at 2 and step the second number through 0 to 4
	/// in each direction.
	/// </summary>
	protected Pattern pattern1_11 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "2_2", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap),
		new TilePatternElement(2f, "2_4", TileBehavior.TileTypes.eTap)
	});
	protected Pattern pattern1_12 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "2_2", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1.5f, "2_1", TileBehavior.TileTypes.eTap),
		new TilePatternElement(2f, "2_0", TileBehavior.TileTypes.eTap)
	});

	/// <summary>
	/// Second pool, used at life 4 and 3. Patterns 2_1 to 2_3 each visit the same six keys, with a
	/// first number of 0, 2 or 4 and a second number of 1 or 3, only in a different order. Every
	/// element passes the extra arguments 1f, false and -1.
	/// </summary>
	protected Pattern pattern2_1 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1.5f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2.5f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, -1)
	});
	protected Pattern pattern2_2 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1.5f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2.5f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, -1)
	});
	protected Pattern pattern2_3 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(0.5f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2.5f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, -1)
	});

	/// <summary>
	/// Patterns 2_4 to 2_6 take a length of 6f instead of 4f and hold ten elements from offset 0 to
	/// 4.5. Each uses every key whose first number is 0 to 4 and whose second number is 0 or 4
	/// exactly once, in its own order.
	/// </summary>
	protected Pattern pattern2_4 = new Pattern(6f, new PatternElement[] {
		new TilePatternElement(0f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(0.5f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1.5f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2.5f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(3f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(3.5f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(4f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(4.5f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, -1)
	});
	protected Pattern pattern2_5 = new Pattern(6f, new PatternElement[] {
		new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(0.5f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1.5f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2.5f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(3f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(3.5f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(4f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(4.5f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, -1)
	});
	protected Pattern pattern2_6 = new Pattern(6f, new PatternElement[] {
		new TilePatternElement(0f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(0.5f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(1.5f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(2.5f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(3f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(3.5f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(4f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, -1),
		new TilePatternElement(4.5f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, -1)
	});

	/// <summary>
	/// Third pool, used whenever life is not 3 to 6. Each pattern3_n repeats the keys and offsets
	/// of pattern1_n. It also gives every element a last argument of 0 or 1 and passes one more 0
	/// or 1 to the Pattern constructor.
	/// </summary>
	protected Pattern pattern3_1 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 0)
	}, 1);
	protected Pattern pattern3_2 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 0)
	}, 1);
	protected Pattern pattern3_3 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "0_1", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(1f, "4_3", TileBehavior.TileTypes.eTap, 1f, false, 0)
	}, 0);
	protected Pattern pattern3_4 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "4_1", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1f, "0_3", TileBehavior.TileTypes.eTap, 1f, false, 0)
	}, 0);
	protected Pattern pattern3_5 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 1)
	}, 1);
	protected Pattern pattern3_6 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 1)
	}, 0);
	protected Pattern pattern3_7 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(0.5f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1.5f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(2f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 1)
	}, 1);
	protected Pattern pattern3_8 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(0.5f, "3_0", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(1.5f, "1_0", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(2f, "0_0", TileBehavior.TileTypes.eTap, 1f, false, 1)
	}, 0);
	protected Pattern pattern3_9 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(0.5f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(1f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(1.5f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(2f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 1)
	}, 0);
	protected Pattern pattern3_10 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(0.5f, "3_4", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(1f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(1.5f, "1_4", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(2f, "0_4", TileBehavior.TileTypes.eTap, 1f, false, 1)
	}, 1);
	protected Pattern pattern3_11 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(1f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(2f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 1)
	}, 0);
	protected Pattern pattern3_12 = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1f, false, 0),
		new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1f, "2_2", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(1.5f, "2_1", TileBehavior.TileTypes.eTap, 1f, false, 1),
		new TilePatternElement(2f, "2_0", TileBehavior.TileTypes.eTap, 1f, false, 0)
	}, 1);

	/// <summary>
	/// Sent when nCountBeforeStrike reaches zero. The first five elements match pattern1_11. Two
	/// more elements on "1_2" and "3_2" start at offset 1, the same offset as "2_2". They pass 1.5
	/// and true as extra arguments, which no other pattern here does.
	/// </summary>
	protected Pattern strike = new Pattern(4f, new PatternElement[] {
		new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap),
		new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "2_2", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap),
		new TilePatternElement(2f, "2_4", TileBehavior.TileTypes.eTap),
		new TilePatternElement(1f, "1_2", TileBehavior.TileTypes.eTap, 3f/2f, true),
		new TilePatternElement(1f, "3_2", TileBehavior.TileTypes.eTap, 3f/2f, true),
	});
	
	/// <summary>
	/// Order matters in this method. Attack follow-up runs first, then life-based dialog jumps,
	/// then the dialog chain, and gameplay only when no dialog branch returned. Example: the intro
	/// ends at 7 and life is 5. The speed factor is 1.2. If nCountBeforeStrike is 1, a random
	/// pool-1 pattern is returned and the count drops to 0. The next call returns the strike
	/// pattern and sets bIsAttackRound.
	/// </summary>
	public override LevelEvent GetNextEvent ()
	{
		//decide if attack round
		if(bIsAttackRound)
		{
			// If the strike cost the enemy no life, the next run continues through UpdateSequence.
			// Otherwise it restarts through InitSequence(10).
			if(!m_bEnnemyLostLifeInRound)
			{
				// Random.Range with int arguments excludes the upper bound, so it returns 0 or 1.
				// UpdateSequence therefore gets 2 or 3.
				UpdateSequence(2+Random.Range(0, 2));
				bIsAttackRound = false;
			}
			else
			{
				InitSequence(10);
				bIsAttackRound = false;
			}
		}

		//update dialog if the ennemy has lost life
		if(m_bEnnemyLostLifeInRound)
		{
			// These checks run after the attack follow-up and overwrite nDialogSequence. Reaching
			// life 4, 2 or 0 in a round that cost life jumps straight to the matching dialog, even
			// in the middle of another run. Other life values leave it unchanged.
			if(ennemyCurrentLife == 4)
			{
				nDialogSequence = 10;
			}
			
			if(ennemyCurrentLife == 2)
			{
				nDialogSequence = 20;
			}

			if(ennemyCurrentLife == 0)
			{
				// Life 0 starts the closing run. Every branch from 30 to 37 returns, so no pattern
				// or strike is sent after this point.
				nDialogSequence = 30;
			}
		}

		if(nDialogSequence == 0)
		{
			// Only the first intro line calls InitSequence(15), before any pattern of the level.
			InitSequence(15);
			nDialogSequence++;
			// Each dialog branch increments the counter before returning, so the following call
			// plays the next line in the run.
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L4_1_1, "Left");
		}
		else if (nDialogSequence == 1)
		{
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L4_1_2, "Left");
		}
		else if (nDialogSequence == 2)
		{
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L4_1_3, "Left");
		}
		else if (nDialogSequence == 3)
		{
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L4_1_4, "Left");
		}
		else if (nDialogSequence == 4)
		{
			// The enemy becomes visible partway through the intro, just before its own line at
			// step 6.
			isEnnemyVisible = true;
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L4_1_5, "Left");
		}
		else if (nDialogSequence == 5)
		{
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L4_1_6, "Left");
		}
		else if (nDialogSequence == 6)
		{
			nDialogSequence++;
			// The last intro line moves the counter to 7, and the call after it falls through to
			// gameplay.
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W4_L4_1_7, "Right");
		}
		else if(nDialogSequence == 10)
		{
			// 11 matches no branch, so after this single line play resumes with the pattern pool
			// for the current life.
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L4_2, "Left");
		}
		else if(nDialogSequence == 20)
		{
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L4_3, "Left");
		}
		else if(nDialogSequence == 30)
		{
			// The enemy is hidden again at the start of the closing run.
			isEnnemyVisible = false;
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L4_4_1, "Left");
		}
		else if(nDialogSequence == 31)
		{
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L4_4_2, "Left");
		}
		else if(nDialogSequence == 32)
		{
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L4_4_3, "Left");
		}
		else if(nDialogSequence == 33)
		{
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L4_4_4, "Left");
		}
		else if(nDialogSequence == 34)
		{
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L4_4_5, "Left");
		}
		else if(nDialogSequence == 35)
		{
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L4_4_6, "Left");
		}
		else if(nDialogSequence == 36)
		{
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L4_4_7, "Left");
		}
		else if(nDialogSequence == 37)
		{
			// The state is not advanced at 37, so every later call lands here again and returns
			// null. The final action stores "Cutscene_W5_L1" under the "NextLevel" key and calls
			// PlayerPrefs.Save before loading that scene, so the stored value is written before
			// the scene changes.
			ingameGUI.SetFinalAction(delegate { PlayerPrefs.SetString("NextLevel", "Cutscene_W5_L1"); PlayerPrefs.Save(); Application.LoadLevel("Cutscene_W5_L1");});
			// A null event here comes together with the final action set just above.
			return null;
		}
		
		//calculate pattern speed factor
		float fSpeedFactor = 1f;
		// Speed factor by remaining life. It is 1.2 at 6, 1.25 at 5 and 1.3 at 4 and at 3. It then
		// drops back to 1.0 at 2 and 1.05 at 1, where the third pool starts. Any other life keeps
		// the default of 1.
		if(ennemyCurrentLife == 6)
		{
			fSpeedFactor = 1.2f;
		}
		else if(ennemyCurrentLife == 5)
		{
			fSpeedFactor = 1.25f;
		}
		else if(ennemyCurrentLife == 4)
		{
			fSpeedFactor = 1.3f;
		}
		else if(ennemyCurrentLife == 3)
		{
			fSpeedFactor = 1.3f;
		}
		else if(ennemyCurrentLife == 2)
		{
			fSpeedFactor = 1.0f;
		}
		else if(ennemyCurrentLife == 1)
		{
			fSpeedFactor = 1.05f;
		}

		// When the count is zero, no pattern is taken from a pool and the count is not
		// decremented. The following call handles the reset through bIsAttackRound.
		if(nCountBeforeStrike == 0)
		{
			bIsAttackRound = true;
			// All three branches return the same strike with the current speed factor. Life values
			// outside 1 to 6 match none of them, so the method falls through to the final return
			// null with bIsAttackRound already set.
			if(ennemyCurrentLife == 6 || ennemyCurrentLife == 5)
			{
				return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
			}
			else if(ennemyCurrentLife == 4 || ennemyCurrentLife == 3)
			{
				return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
			}
			else if(ennemyCurrentLife == 2 || ennemyCurrentLife == 1)
			{
				return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
			}
		}
		else
		{
			//select appropriate pattern
			Pattern[] arrPatterns = null;
			// Pool by life. 6 or 5 uses the 12 pattern1 fields. 4 uses those 12 plus the 6
			// pattern2 fields, 18 in all. 3 uses only pattern2. Every other value uses the 12
			// pattern3 fields.
			if(ennemyCurrentLife == 6 || ennemyCurrentLife == 5)
			{
				arrPatterns = new Pattern[] {pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5, pattern1_6, pattern1_7, pattern1_8, pattern1_9, pattern1_10, pattern1_11, pattern1_12};
			}
			else if(ennemyCurrentLife == 4)
			{
				arrPatterns = new Pattern[] {pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5, pattern1_6, pattern1_7, pattern1_8, pattern1_9, pattern1_10, pattern1_11, pattern1_12,
										   pattern2_1, pattern2_2, pattern2_3, pattern2_4, pattern2_5, pattern2_6};
			}
			else if(ennemyCurrentLife == 3)
			{
				arrPatterns = new Pattern[] {pattern2_1, pattern2_2, pattern2_3, pattern2_4, pattern2_5, pattern2_6};
			}
			else
			{
				arrPatterns = new Pattern[] {pattern3_1, pattern3_2, pattern3_3, pattern3_4, pattern3_5, pattern3_6, pattern3_7, pattern3_8, pattern3_9, pattern3_10, pattern3_11, pattern3_12};
			}
			// The count is decremented only here, once per pattern handed out. A value of 1
			// therefore yields one more pattern before the strike.
			nCountBeforeStrike--;
			return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
		}
		

		// Reached only from the strike branch, when life is outside 1 to 6.
		return null;
	}
}
