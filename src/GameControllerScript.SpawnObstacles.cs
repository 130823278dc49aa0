/*
 * Picks one spawn pattern number per call and then creates the prefabs that number stands for, so
 * SpawnObstacles works in two stages that share the field spawnObstacleNumber. The first stage
 * chooses the number. While tutorialCounter is non-zero it follows a scripted step sequence; at
 * zero it makes a random draw weighted by gameMode. A set of flags, such as blockageWasJustHere
 * and the power-up flags, can force a zero, which spawns nothing. The second stage sets those
 * flags again after placing a blockage or power-up, so each call shapes the next one, and calls
 * scheduled with Invoke clear the cooldown flags later.
 */
using UnityEngine; //Part of the base of Unity, this includes all basic functions and variables
using System.Collections; //Makes it possible to use IEnumerators (which run code based on cycles) as well as variable collections (Arrays and Lists)
using System.Collections.Generic; //Same as above, plus variable sets (Dictionaries and Hashmaps)

	public partial class GameControllerScript : MonoBehaviour
	{
		/// <summary>
		/// Takes no input and returns nothing; it works only through fields of this partial class,
		/// PlayerPrefs and Random, and its result is whatever Instantiate creates in the second
		/// half. Each spawn block below tests spawnObstacleNumber with a separate if, and none of
		/// them changes that value, so at most one block runs per call. Every value from 1 to 41 is
		/// handled by exactly one block, and 0 matches none, so it spawns nothing.
		/// </summary>
		public virtual void SpawnObstacles()
		{

			//basic spawn randomization
	    	if(blockageWasJustHere == false && powerUpWasJustHere == false && powerUpCooldownTrigger == false && gamePowerUpSpeedUp == false && noSpawnForMagnetCooldown == false && gameOver == false)
			{	      			
				// Tutorial step 1 fixes pattern 3 and moves mergedCollider to z = 14 without
				// advancing tutorialCounter, so every call repeats this step until the counter
				// changes. Counter values 2, 7, 8 and anything above 20 match no branch in this
				// chain, so they leave spawnObstacleNumber at its previous value.
				if(tutorialCounter == 1)//tutorial spawns
				{
					// Pattern 3 is the swapped collectible pair: obstacle01 at obstacle02's x and
					// obstacle02 at obstacle01's x.
					spawnObstacleNumber = 3;
					int fixedObstacleSpawnPlace = 14;
					// Vector3 is a struct, so the position is copied into a local, its z edited
					// and the whole vector written back; x and y of the collider stay as they
					// were.
					Vector3 newMergedColliderMovement = mergedCollider.transform.position;
					newMergedColliderMovement.z = fixedObstacleSpawnPlace;
					mergedCollider.transform.position = newMergedColliderMovement;
				}
				else if(tutorialCounter == 3 && Time.timeScale == 1)
				{
					// Runs only while Time.timeScale is exactly 1, so at step 3 a paused or slowed
					// game neither draws nor advances the counter. The integer Random.Range
					// excludes its upper bound, so the draw is 1 to 12, one of the collectible
					// layouts.
					spawnObstacleNumber = Random.Range (1,13);
					tutorialCounter++;
				}
				else if(tutorialCounter == 4)
				{
					// Step 4 gives pattern 5, obstacle01 alone at its own prefab position.
					spawnObstacleNumber = 5;
					tutorialCounter++;
				}
				else if(tutorialCounter == 5)
				{
					// Step 5 gives pattern 9, obstacle01 alone but moved to obstacle02's x, so
					// together with step 4 the single collectible appears on each side.
					spawnObstacleNumber = 9;
					tutorialCounter++;
				}
				else if(tutorialCounter == 6)
				{
					// Step 6 sets pattern 15, two blockages 2 units either side of the prefab x,
					// and does not advance the counter, so it repeats until tutorialCounter
					// changes.
					spawnObstacleNumber = 15;
				}
				else if(tutorialCounter == 9)
				{
					// Step 9 sets pattern 16, a centred blockage or blockage02 depending on mode,
					// time and hasVortex, and does not advance the counter.
					spawnObstacleNumber = 16;
					// The delay is ten times the last frame's duration; at 60 frames per second
					// deltaTime is about 0.0167, so SlowDownForTutorial runs roughly 0.17 seconds
					// later.
					Invoke("SlowDownForTutorial", (10*Time.deltaTime));
					// As at step 1, only the z of tutorialCollider is replaced, here with -5.
					int fixedObstacleSpawnPlace = -5;
					Vector3 tutorialColliderMovement = tutorialCollider.transform.position;
					tutorialColliderMovement.z = fixedObstacleSpawnPlace;
					tutorialCollider.transform.position = tutorialColliderMovement;
				}
				else if(tutorialCounter == 10)
				{
					// Step 10 spawns pattern 17, blockageLaser, sets tapTutorialCounter to 3 and
					// puts Time.timeScale back to normal speed.
					spawnObstacleNumber = 17;
					tutorialCounter++;
					tapTutorialCounter = 3;
					Time.timeScale = 1f;
				}
				else if(tutorialCounter == 11)
				{
					// Step 11 repeats the swapped pair, pattern 3, and moves tapTutorialCounter on
					// to 4.
					spawnObstacleNumber = 3;
					tapTutorialCounter = 4;
					tutorialCounter++;
				}
				else if(tutorialCounter == 12)
				{
					// Steps 12 to 16 each draw 1 to 18 (upper bound excluded). That covers
					// collectible layouts 1–12 and blockages and lasers 13–18 but never a
					// power-up, and each step advances the counter by one.
					spawnObstacleNumber = Random.Range (1,19);
					tutorialCounter++;
				}
				else if(tutorialCounter == 13)
				{
					spawnObstacleNumber = Random.Range (1,19);
					tutorialCounter++;
					// tapTutorialCounter goes back to 0 at step 13.
					tapTutorialCounter = 0;
				}
				else if(tutorialCounter == 14)
				{
					spawnObstacleNumber = Random.Range (1,19);
					tutorialCounter++;
				}
				else if(tutorialCounter == 15)
				{
					spawnObstacleNumber = Random.Range (1,19);
					tutorialCounter++;
				}
				else if(tutorialCounter == 16)
				{
					spawnObstacleNumber = Random.Range (1,19);
					tutorialCounter++;
				}
				else if(tutorialCounter == 17)
				{
					// Step 17 forces 0, so this call spawns nothing.
					spawnObstacleNumber = 0;
					tutorialCounter++;
				}
				else if(tutorialCounter == 18)
				{
					// Steps 18 and 19 do not assign spawnObstacleNumber, so the spawn half reuses
					// the value the field held after the previous call, which is the 0 from step
					// 17 unless another branch set it in between.
					tutorialCounter++;
				}
				else if(tutorialCounter == 19)
				{
					// PauseForTutorial is called before the counter moves on to 20.
					PauseForTutorial();
					tutorialCounter++;
				}
				else if(tutorialCounter == 20)
				{
					// Step 20 keeps requesting pattern 19, the double-score power-up, without
					// advancing. If doubleScore or x2BuffCooldown is set, pattern 19 places a
					// collectible pair instead.
					spawnObstacleNumber = 19;
				}
				else if(tutorialCounter == 0){
					// With the tutorial off, PlayerPrefs "gameMode" selects the distribution.
					// GetInt returns 0 for a missing key, and 0 or any value other than 1–3 leaves
					// spawnObstacleNumber unchanged from the last call.
					if(PlayerPrefs.GetInt("gameMode") == 1) //easy
					{
						// Easy mode draws 1 to 35 uniformly. That range holds every collectible
						// layout (1–12 and 22–33), blockages and lasers 13–18, the moving lasers
						// 34–35 and the three power-ups 19–21, but never the orb layouts 36–41. A
						// layout shared by four numbers therefore has a 4 in 35 chance per draw.
						spawnObstacleNumber = Random.Range (1,36);
					}
					else if(PlayerPrefs.GetInt("gameMode") == 2) //hard
					{
						// Random.Range(1,6) yields 1 to 5, so hard mode takes this first branch
						// one time in five.
						if(Random.Range(1,6) == 1)
						{
							// 34 or 35, both of which spawn the left and right moving blockages.
							spawnObstacleNumber = Random.Range (34, 36);
						}
						else
						{
							// Otherwise 13 to 18: blockages and lasers only, so this draw never
							// gives hard mode a collectible or a power-up.
							spawnObstacleNumber = Random.Range (13,19);
						}
					}
					else if(PlayerPrefs.GetInt("gameMode") == 3) //hardcore
					{
						// Random.Range(1,4) yields 1 to 3, so hardcore sends one call in three to
						// the orb layouts.
						if(Random.Range(1,4) == 1)
						{
							// 36 to 41, the six orb collectible layouts, which no other branch can
							// produce.
							spawnObstacleNumber = Random.Range (36,42);	
						}
						else
						{
							// Otherwise collectible layouts 1 to 12; hardcore never draws
							// blockages or power-ups.
							spawnObstacleNumber = Random.Range (1,13);
						}
					}
				}
			}
			else if(blockageWasJustHere == true && powerUpWasJustHere == false && powerUpCooldownTrigger == false)
	      	{
	        	// Reached on the call after a blockage was placed. Forcing 0 leaves an empty slot,
	        	// and clearing blockageWasJustHere lets the following call draw again. For
	        	// example, call N places pattern 15, call N+1 lands here and spawns nothing, and
	        	// call N+2 draws normally if the other flags are clear. powerUpWasJustHere is
	        	// already false whenever this branch runs.
	        	spawnObstacleNumber = 0;
	        	blockageWasJustHere = false;
	        	powerUpWasJustHere = false;
	      	}
	      	else if(powerUpWasJustHere == true && powerUpCooldownTrigger == true  && blockageWasJustHere == false)
	      	{
	       		// Reached on the call after a power-up spawned. Nothing spawns,
	       		// powerUpCooldownTrigger is cleared so this branch runs only once, and
	       		// PowerUpTimer is scheduled 2 seconds later. While powerUpWasJustHere stays true,
	       		// later calls fail every branch above and reach the final else, which also spawns
	       		// nothing.
	       		spawnObstacleNumber = 0;
	       		powerUpCooldownTrigger = false;
	       		Invoke("PowerUpTimer", 2);
			}
			else if(blockageWasJustHere == false && powerUpWasJustHere == false && powerUpCooldownTrigger == false && gamePowerUpSpeedUp == true)
			{
				// While gamePowerUpSpeedUp is on and no gap is pending, only collectible layouts
				// 1–12 are drawn, with or without the tutorial. This branch does not test gameOver
				// or noSpawnForMagnetCooldown.
				spawnObstacleNumber = Random.Range (1,13);
			}
	       	else
			{
				// Every other flag combination spawns nothing, for example gameOver or
				// noSpawnForMagnetCooldown set while gamePowerUpSpeedUp is off.
				spawnObstacleNumber = 0;
			}


	      	//define which collectible to use

			//normal
			if(spawnObstacleNumber == 1 || spawnObstacleNumber == 2 || spawnObstacleNumber == 22 || spawnObstacleNumber == 23){
				// Patterns 1, 2, 22 and 23 share this layout. PlayerPrefs "collectibles" picks the
				// prefab set: 0 the plain prefabs and 1 to 4 the b to e variants. A missing key
				// reads as 0, and any other value spawns nothing in this block.
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Both collectibles are placed at their own prefab positions, obstacle01 moved
					// up 0.5 and obstacle02 down 0.5; with prefabs at y = 1 and y = -1 the copies
					// land at 1.5 and -1.5.
					Instantiate(obstacle01, new Vector3(obstacle01.transform.position.x, obstacle01.transform.position.y + 0.5f, obstacle01.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02, new Vector3(obstacle02.transform.position.x, obstacle02.transform.position.y - 0.5f, obstacle02.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle01b, new Vector3(obstacle01b.transform.position.x, obstacle01b.transform.position.y + 0.5f, obstacle01b.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02b, new Vector3(obstacle02b.transform.position.x, obstacle02b.transform.position.y - 0.5f, obstacle02b.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle01c, new Vector3(obstacle01c.transform.position.x, obstacle01c.transform.position.y + 0.5f, obstacle01c.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02c, new Vector3(obstacle02c.transform.position.x, obstacle02c.transform.position.y - 0.5f, obstacle02c.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle01d, new Vector3(obstacle01d.transform.position.x, obstacle01d.transform.position.y + 0.5f, obstacle01d.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02d, new Vector3(obstacle02d.transform.position.x, obstacle02d.transform.position.y - 0.5f, obstacle02d.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle01e, new Vector3(obstacle01e.transform.position.x, obstacle01e.transform.position.y + 0.5f, obstacle01e.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02e, new Vector3(obstacle02e.transform.position.x, obstacle02e.transform.position.y - 0.5f, obstacle02e.transform.position.z), Quaternion.identity);
				}
			}
			if(spawnObstacleNumber == 3 || spawnObstacleNumber == 4 || spawnObstacleNumber == 24 || spawnObstacleNumber == 25){
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Patterns 3, 4, 24 and 25 give the same pair with the x coordinates
					// exchanged, each keeping its own y offset and z; with prefabs at x = -2 and x
					// = 2 the copies land at 2 and -2.
					Instantiate(obstacle01, new Vector3(obstacle02.transform.position.x, obstacle01.transform.position.y + 0.5f, obstacle01.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02, new Vector3(obstacle01.transform.position.x, obstacle02.transform.position.y - 0.5f, obstacle02.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle01b, new Vector3(obstacle02b.transform.position.x, obstacle01b.transform.position.y + 0.5f, obstacle01b.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02b, new Vector3(obstacle01b.transform.position.x, obstacle02b.transform.position.y - 0.5f, obstacle02b.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle01c, new Vector3(obstacle02c.transform.position.x, obstacle01c.transform.position.y + 0.5f, obstacle01c.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02c, new Vector3(obstacle01c.transform.position.x, obstacle02c.transform.position.y - 0.5f, obstacle02c.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle01d, new Vector3(obstacle02d.transform.position.x, obstacle01d.transform.position.y + 0.5f, obstacle01d.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02d, new Vector3(obstacle01d.transform.position.x, obstacle02d.transform.position.y - 0.5f, obstacle02d.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle01e, new Vector3(obstacle02e.transform.position.x, obstacle01e.transform.position.y + 0.5f, obstacle01e.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02e, new Vector3(obstacle01e.transform.position.x, obstacle02e.transform.position.y - 0.5f, obstacle02e.transform.position.z), Quaternion.identity);
				}
			}
			if(spawnObstacleNumber == 5 || spawnObstacleNumber == 6 || spawnObstacleNumber == 26 || spawnObstacleNumber == 27){
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Patterns 5, 6, 26 and 27 place obstacle01 alone at exactly its prefab
					// position, with no y offset.
					Instantiate(obstacle01, new Vector3(obstacle01.transform.position.x, obstacle01.transform.position.y, obstacle01.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle01b, new Vector3(obstacle01b.transform.position.x, obstacle01b.transform.position.y, obstacle01b.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle01c, new Vector3(obstacle01c.transform.position.x, obstacle01c.transform.position.y, obstacle01c.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle01d, new Vector3(obstacle01d.transform.position.x, obstacle01d.transform.position.y, obstacle01d.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle01e, new Vector3(obstacle01e.transform.position.x, obstacle01e.transform.position.y, obstacle01e.transform.position.z), Quaternion.identity);
				}
			}
			if(spawnObstacleNumber == 7 || spawnObstacleNumber == 8 || spawnObstacleNumber == 28 || spawnObstacleNumber == 29){
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Patterns 7, 8, 28 and 29 place obstacle02 alone at its prefab position.
					Instantiate(obstacle02, new Vector3(obstacle02.transform.position.x, obstacle02.transform.position.y, obstacle02.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle02b, new Vector3(obstacle02b.transform.position.x, obstacle02b.transform.position.y, obstacle02b.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle02c, new Vector3(obstacle02c.transform.position.x, obstacle02c.transform.position.y, obstacle02c.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle02d, new Vector3(obstacle02d.transform.position.x, obstacle02d.transform.position.y, obstacle02d.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle02e, new Vector3(obstacle02e.transform.position.x, obstacle02e.transform.position.y, obstacle02e.transform.position.z), Quaternion.identity);
				}
			}
			if(spawnObstacleNumber == 9 || spawnObstacleNumber == 10 || spawnObstacleNumber == 30 || spawnObstacleNumber == 31){
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Patterns 9, 10, 30 and 31 place obstacle01 alone, taking obstacle02's x but
					// keeping its own y and z.
					Instantiate(obstacle01, new Vector3(obstacle02.transform.position.x, obstacle01.transform.position.y, obstacle01.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle01b, new Vector3(obstacle02b.transform.position.x, obstacle01b.transform.position.y, obstacle01b.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle01c, new Vector3(obstacle02c.transform.position.x, obstacle01c.transform.position.y, obstacle01c.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle01d, new Vector3(obstacle02d.transform.position.x, obstacle01d.transform.position.y, obstacle01d.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle01e, new Vector3(obstacle02e.transform.position.x, obstacle01e.transform.position.y, obstacle01e.transform.position.z), Quaternion.identity);
				}
			}
			if(spawnObstacleNumber == 11 || spawnObstacleNumber == 12 || spawnObstacleNumber == 32 || spawnObstacleNumber == 33){
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Patterns 11, 12, 32 and 33 place obstacle02 alone at obstacle01's x.
					Instantiate(obstacle02, new Vector3(obstacle01.transform.position.x, obstacle02.transform.position.y, obstacle02.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle02b, new Vector3(obstacle01b.transform.position.x, obstacle02b.transform.position.y, obstacle02b.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle02c, new Vector3(obstacle01c.transform.position.x, obstacle02c.transform.position.y, obstacle02c.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle02d, new Vector3(obstacle01d.transform.position.x, obstacle02d.transform.position.y, obstacle02d.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle02e, new Vector3(obstacle01e.transform.position.x, obstacle02e.transform.position.y, obstacle02e.transform.position.z), Quaternion.identity);
				}
			}

			//orb
			if(spawnObstacleNumber == 36){
				// Pattern 36 repeats the unswapped pair of patterns 1–2, y offsets included, with
				// the Orb prefab sets chosen by the same "collectibles" values.
				if(PlayerPrefs.GetInt("collectibles") == 0){
					Instantiate(obstacle01Orb, new Vector3(obstacle01Orb.transform.position.x, obstacle01Orb.transform.position.y + 0.5f, obstacle01Orb.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02Orb, new Vector3(obstacle02Orb.transform.position.x, obstacle02Orb.transform.position.y - 0.5f, obstacle02Orb.transform.position.z), Quaternion.identity);

				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle01bOrb, new Vector3(obstacle01bOrb.transform.position.x, obstacle01bOrb.transform.position.y + 0.5f, obstacle01bOrb.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02bOrb, new Vector3(obstacle02bOrb.transform.position.x, obstacle02bOrb.transform.position.y - 0.5f, obstacle02bOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle01cOrb, new Vector3(obstacle01cOrb.transform.position.x, obstacle01cOrb.transform.position.y + 0.5f, obstacle01cOrb.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02cOrb, new Vector3(obstacle02cOrb.transform.position.x, obstacle02cOrb.transform.position.y - 0.5f, obstacle02cOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle01dOrb, new Vector3(obstacle01dOrb.transform.position.x, obstacle01dOrb.transform.position.y + 0.5f, obstacle01dOrb.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02dOrb, new Vector3(obstacle02dOrb.transform.position.x, obstacle02dOrb.transform.position.y - 0.5f, obstacle02dOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle01eOrb, new Vector3(obstacle01eOrb.transform.position.x, obstacle01eOrb.transform.position.y + 0.5f, obstacle01eOrb.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02eOrb, new Vector3(obstacle02eOrb.transform.position.x, obstacle02eOrb.transform.position.y - 0.5f, obstacle02eOrb.transform.position.z), Quaternion.identity);
				}
			}
			if(spawnObstacleNumber == 37){
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Pattern 37 is the swapped-x pair of patterns 3–4 using Orb prefabs.
					Instantiate(obstacle01Orb, new Vector3(obstacle02Orb.transform.position.x, obstacle01Orb.transform.position.y + 0.5f, obstacle01Orb.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02Orb, new Vector3(obstacle01Orb.transform.position.x, obstacle02Orb.transform.position.y - 0.5f, obstacle02Orb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle01bOrb, new Vector3(obstacle02bOrb.transform.position.x, obstacle01bOrb.transform.position.y + 0.5f, obstacle01bOrb.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02bOrb, new Vector3(obstacle01bOrb.transform.position.x, obstacle02bOrb.transform.position.y - 0.5f, obstacle02bOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle01cOrb, new Vector3(obstacle02cOrb.transform.position.x, obstacle01cOrb.transform.position.y + 0.5f, obstacle01cOrb.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02cOrb, new Vector3(obstacle01cOrb.transform.position.x, obstacle02cOrb.transform.position.y - 0.5f, obstacle02cOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle01dOrb, new Vector3(obstacle02dOrb.transform.position.x, obstacle01dOrb.transform.position.y + 0.5f, obstacle01dOrb.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02dOrb, new Vector3(obstacle01dOrb.transform.position.x, obstacle02dOrb.transform.position.y - 0.5f, obstacle02dOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle01eOrb, new Vector3(obstacle02eOrb.transform.position.x, obstacle01eOrb.transform.position.y + 0.5f, obstacle01eOrb.transform.position.z), Quaternion.identity);
					Instantiate(obstacle02eOrb, new Vector3(obstacle01eOrb.transform.position.x, obstacle02eOrb.transform.position.y - 0.5f, obstacle02eOrb.transform.position.z), Quaternion.identity);
				}
			}
			if(spawnObstacleNumber == 38){
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Pattern 38 places obstacle01Orb, or its variant, alone at its prefab
					// position.
					Instantiate(obstacle01Orb, new Vector3(obstacle01Orb.transform.position.x, obstacle01Orb.transform.position.y, obstacle01Orb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle01bOrb, new Vector3(obstacle01bOrb.transform.position.x, obstacle01bOrb.transform.position.y, obstacle01bOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle01cOrb, new Vector3(obstacle01cOrb.transform.position.x, obstacle01cOrb.transform.position.y, obstacle01cOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle01dOrb, new Vector3(obstacle01dOrb.transform.position.x, obstacle01dOrb.transform.position.y, obstacle01dOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle01eOrb, new Vector3(obstacle01eOrb.transform.position.x, obstacle01eOrb.transform.position.y, obstacle01eOrb.transform.position.z), Quaternion.identity);
				}
			}
			if(spawnObstacleNumber == 39){
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Pattern 39 places obstacle02Orb, or its variant, alone at its prefab
					// position.
					Instantiate(obstacle02Orb, new Vector3(obstacle02Orb.transform.position.x, obstacle02Orb.transform.position.y, obstacle02Orb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle02bOrb, new Vector3(obstacle02bOrb.transform.position.x, obstacle02bOrb.transform.position.y, obstacle02bOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle02cOrb, new Vector3(obstacle02cOrb.transform.position.x, obstacle02cOrb.transform.position.y, obstacle02cOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle02dOrb, new Vector3(obstacle02dOrb.transform.position.x, obstacle02dOrb.transform.position.y, obstacle02dOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle02eOrb, new Vector3(obstacle02eOrb.transform.position.x, obstacle02eOrb.transform.position.y, obstacle02eOrb.transform.position.z), Quaternion.identity);
				}
			}
			if(spawnObstacleNumber == 40){
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Pattern 40 places obstacle01Orb alone at obstacle02Orb's x.
					Instantiate(obstacle01Orb, new Vector3(obstacle02Orb.transform.position.x, obstacle01Orb.transform.position.y, obstacle01Orb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle01bOrb, new Vector3(obstacle02bOrb.transform.position.x, obstacle01bOrb.transform.position.y, obstacle01bOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle01cOrb, new Vector3(obstacle02cOrb.transform.position.x, obstacle01cOrb.transform.position.y, obstacle01cOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle01dOrb, new Vector3(obstacle02dOrb.transform.position.x, obstacle01dOrb.transform.position.y, obstacle01dOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle01eOrb, new Vector3(obstacle02eOrb.transform.position.x, obstacle01eOrb.transform.position.y, obstacle01eOrb.transform.position.z), Quaternion.identity);
				}
			}
			if(spawnObstacleNumber == 41){
				if(PlayerPrefs.GetInt("collectibles") == 0){
					// Pattern 41 places obstacle02Orb alone at obstacle01Orb's x.
					Instantiate(obstacle02Orb, new Vector3(obstacle01Orb.transform.position.x, obstacle02Orb.transform.position.y, obstacle02Orb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 1)
				{
					Instantiate(obstacle02bOrb, new Vector3(obstacle01bOrb.transform.position.x, obstacle02bOrb.transform.position.y, obstacle02bOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 2)
				{
					Instantiate(obstacle02cOrb, new Vector3(obstacle01cOrb.transform.position.x, obstacle02cOrb.transform.position.y, obstacle02cOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 3)
				{
					Instantiate(obstacle02dOrb, new Vector3(obstacle01dOrb.transform.position.x, obstacle02dOrb.transform.position.y, obstacle02dOrb.transform.position.z), Quaternion.identity);
				}
				else if(PlayerPrefs.GetInt("collectibles") == 4)
				{
					Instantiate(obstacle02eOrb, new Vector3(obstacle01eOrb.transform.position.x, obstacle02eOrb.transform.position.y, obstacle02eOrb.transform.position.z), Quaternion.identity);
				}
			}	  

			if(spawnObstacleNumber == 13)
			{
				// Random.Range(1,3) returns 1 or 2, so this is an even choice between a blockage
				// shifted 2 units in +x and one at the prefab position.
				if (Random.Range (1, 3) == 1)
				{
		    		Instantiate(blockage, new Vector3(blockage.transform.position.x + 2, blockage.transform.position.y, blockage.transform.position.z), Quaternion.identity);
				}
				else
				{	    	
		    		Instantiate(blockage, new Vector3(blockage.transform.position.x, blockage.transform.position.y, blockage.transform.position.z), Quaternion.identity);
	      		}
	    		// Marks that a blockage was placed, so the next call takes the gap branch and
	    		// spawns nothing.
	    		blockageWasJustHere = true;
	  		}
	  		// Pattern 14 mirrors 13, with the shifted choice at prefab x minus 2.
	  		if(spawnObstacleNumber == 14)
	  		{
	    		if (Random.Range (1, 3) == 1)
	    		{
		    		Instantiate(blockage, new Vector3(blockage.transform.position.x - 2, blockage.transform.position.y, blockage.transform.position.z), Quaternion.identity);
	      		}
	      		else
	      		{
		    		Instantiate(blockage, new Vector3(blockage.transform.position.x, blockage.transform.position.y, blockage.transform.position.z), Quaternion.identity);
	      		}
	    		blockageWasJustHere = true;
	  		}
	  		if(spawnObstacleNumber == 15)
	  		{    
	    		// Two blockages 2 units either side of the prefab x, with none at the prefab x
	    		// itself; a prefab at x = 0 gives blockages at 2 and -2.
	    		Instantiate(blockage, new Vector3(blockage.transform.position.x + 2, blockage.transform.position.y, blockage.transform.position.z), Quaternion.identity);
	    		Instantiate(blockage, new Vector3(blockage.transform.position.x - 2, blockage.transform.position.y, blockage.transform.position.z), Quaternion.identity);
	    		blockageWasJustHere = true;
	  		}
	  		if(spawnObstacleNumber == 16)
	  		{    
				//if it's time for a lasermove move the lasers in the middle
				if(PlayerPrefs.GetInt("gameMode") != 2){
					if(hasVortex == false && showGameTime >= 30)
					{
						Instantiate(blockage02, new Vector3(blockage02.transform.position.x, blockage02.transform.position.y, blockage02.transform.position.z), Quaternion.identity);
					}
					else
					{
						// x is set to 0 instead of the prefab's x, so this blockage sits at world
						// x 0 while keeping the prefab's y and z.
						Instantiate(blockage, new Vector3(0, blockage.transform.position.y, blockage.transform.position.z), Quaternion.identity);
					}
					blockageWasJustHere = true;
		  		}
		  		else{
					if(hasVortex == false)
					{
		  				Instantiate(blockage02, new Vector3(blockage02.transform.position.x, blockage02.transform.position.y, blockage02.transform.position.z), Quaternion.identity);
						blockageWasJustHere = true;
					}
			  		else{
		    			Instantiate(blockage, new Vector3(0, blockage.transform.position.y, blockage.transform.position.z), Quaternion.identity);
	    				blockageWasJustHere = true;
					}
	    		}
	  		}
	  		if(spawnObstacleNumber == 34 || spawnObstacleNumber == 35)
	  		{    
	 			//if it's time for double lasermove move the lasers left and right
				if(PlayerPrefs.GetInt("gameMode") != 2){
					// Outside hard mode, blockage02ToLeft and blockage02ToRight spawn together
					// only once showGameTime reaches 60 with no vortex, double the threshold used
					// for pattern 16. Otherwise the single blockage at x = 0 is placed.
					if(hasVortex == false && showGameTime >= 60)
					{
						Instantiate(blockage02ToLeft, new Vector3(blockage02ToLeft.transform.position.x, blockage02ToLeft.transform.position.y, blockage02ToLeft.transform.position.z), Quaternion.identity);
	    				Instantiate(blockage02ToRight, new Vector3(blockage02ToRight.transform.position.x, blockage02ToRight.transform.position.y, blockage02ToRight.transform.position.z), Quaternion.identity);
						blockageWasJustHere = true;
					}
					else
					{
						Instantiate(blockage, new Vector3(0, blockage.transform.position.y, blockage.transform.position.z), Quaternion.identity);
	    				blockageWasJustHere = true;
					}
				}
		  		else{
					// In hard mode the moving pair needs only hasVortex to be false; with a
					// vortex, blockageLaser02 is placed instead.
					if(hasVortex == false)
					{
		  				Instantiate(blockage02ToLeft, new Vector3(blockage02ToLeft.transform.position.x, blockage02ToLeft.transform.position.y, blockage02ToLeft.transform.position.z), Quaternion.identity);
	    				Instantiate(blockage02ToRight, new Vector3(blockage02ToRight.transform.position.x, blockage02ToRight.transform.position.y, blockage02ToRight.transform.position.z), Quaternion.identity);
						blockageWasJustHere = true;
					}
			  		else{
		    			Instantiate(blockageLaser02, new Vector3(blockageLaser02.transform.position.x, blockageLaser02.transform.position.y, blockageLaser02.transform.position.z), Quaternion.identity);
	    				blockageWasJustHere = true;
					}
	    		}

	  		}
	  		if(spawnObstacleNumber == 17)
	  		{    
	    		// Patterns 17 and 18 place blockageLaser and blockageLaser02 at their prefab
	    		// positions with no condition, and both count as blockages for the gap that
	    		// follows.
	    		Instantiate(blockageLaser, new Vector3(blockageLaser.transform.position.x, blockageLaser.transform.position.y, blockageLaser.transform.position.z), Quaternion.identity);
	    		blockageWasJustHere = true;
	  		}
	  		if(spawnObstacleNumber == 18)
	  		{    
	    		Instantiate(blockageLaser02, new Vector3(blockageLaser02.transform.position.x, blockageLaser02.transform.position.y, blockageLaser02.transform.position.z), Quaternion.identity);
	    		blockageWasJustHere = true;
	  		}
	  		if(spawnObstacleNumber == 19)
	  		{	
				//spawn x2 only if double score isn't active and we are not in x2 cooldown
	    		if(doubleScore == false && x2BuffCooldown == false)
				{	    			
	    			// The x2 power-up spawns only when doubleScore is off and x2BuffCooldown is
	    			// clear. Setting both powerUpWasJustHere and powerUpCooldownTrigger sends the
	    			// next call into the branch that forces 0 and schedules PowerUpTimer.
	    			Instantiate(powerUp01, new Vector3(powerUp01.transform.position.x, powerUp01.transform.position.y, powerUp01.transform.position.z), Quaternion.identity);
	      			powerUpWasJustHere = true;
	    			powerUpCooldownTrigger = true;

		  			//no more x2 for x seconds
					x2BuffCooldown = true;
					// x2BuffCooldownOver is scheduled 20 + 2 × level seconds later, so level 1
					// gives 22 and level 5 gives 30. For any other "powerUpDoubleScoreLvl" value,
					// a missing key read as 0 included, nothing is scheduled here and
					// x2BuffCooldown stays true.
					if(PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 1){
						Invoke("x2BuffCooldownOver", 22);
					}
					else if(PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 2){
						Invoke("x2BuffCooldownOver", 24);
					}
					else if(PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 3){
						Invoke("x2BuffCooldownOver", 26);
					}
					else if(PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 4){
						Invoke("x2BuffCooldownOver", 28);
					}
					else if(PlayerPrefs.GetInt("powerUpDoubleScoreLvl") == 5){
						Invoke("x2BuffCooldownOver", 30);
					}
	    		}
				else{
					// When the x2 power-up cannot spawn, the slot gets the unswapped pair of
					// patterns 1–2 from the current collectibles set.
					if(PlayerPrefs.GetInt("collectibles") == 0){
						Instantiate(obstacle01, new Vector3(obstacle01.transform.position.x, obstacle01.transform.position.y + 0.5f, obstacle01.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02, new Vector3(obstacle02.transform.position.x, obstacle02.transform.position.y - 0.5f, obstacle02.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 1)
					{
						Instantiate(obstacle01b, new Vector3(obstacle01b.transform.position.x, obstacle01b.transform.position.y + 0.5f, obstacle01b.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02b, new Vector3(obstacle02b.transform.position.x, obstacle02b.transform.position.y - 0.5f, obstacle02b.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 2)
					{
						Instantiate(obstacle01c, new Vector3(obstacle01c.transform.position.x, obstacle01c.transform.position.y + 0.5f, obstacle01c.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02c, new Vector3(obstacle02c.transform.position.x, obstacle02c.transform.position.y - 0.5f, obstacle02c.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 3)
					{
						Instantiate(obstacle01d, new Vector3(obstacle01d.transform.position.x, obstacle01d.transform.position.y + 0.5f, obstacle01d.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02d, new Vector3(obstacle02d.transform.position.x, obstacle02d.transform.position.y - 0.5f, obstacle02d.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 4)
					{
						Instantiate(obstacle01e, new Vector3(obstacle01e.transform.position.x, obstacle01e.transform.position.y + 0.5f, obstacle01e.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02e, new Vector3(obstacle02e.transform.position.x, obstacle02e.transform.position.y - 0.5f, obstacle02e.transform.position.z), Quaternion.identity);
					}
	    		}
	  		}
	  		if(spawnObstacleNumber == 20)
	  		{	
				//if no speedboost is on the play ground already or in cooldown time that means we can spawn a new speedboost
	    		if(gameTime > 50 && gamePowerUpSpeedUp == false && speedBoostCooldown == false && PlayerPrefs.GetInt("tutorialGiveLife") == 0)
				{
	   				// The speed boost needs gameTime above 50, no active boost, no boost cooldown
	   				// and "tutorialGiveLife" reading 0, which is also what a missing key returns.
	   				Instantiate(powerUp02, new Vector3(powerUp02.transform.position.x, powerUp02.transform.position.y, powerUp02.transform.position.z), Quaternion.identity);
	    			powerUpWasJustHere = true;
	    			powerUpCooldownTrigger = true;
					speedBoostCooldown = true;

					//the cooldown depends on the power-up level
					if(PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 1){
						// Every level from 1 to 5 schedules SpeedBoostCooldownOver after the same
						// 25 seconds; any other level value schedules nothing, and
						// speedBoostCooldown stays true.
						Invoke("SpeedBoostCooldownOver", 25);
					}
					else if(PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 2){
						Invoke("SpeedBoostCooldownOver", 25);
					}
					else if(PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 3){
						Invoke("SpeedBoostCooldownOver", 25);
					}
					else if(PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 4){
						Invoke("SpeedBoostCooldownOver", 25);
					}
					else if(PlayerPrefs.GetInt("powerUpSpeedBoostLvl") == 5){
						Invoke("SpeedBoostCooldownOver", 25);
					}
	    		}
				else{
					// When the speed boost cannot spawn, the slot gets the swapped-x pair of
					// patterns 3–4, unlike patterns 19 and 21, which use the unswapped pair.
					if(PlayerPrefs.GetInt("collectibles") == 0){
						Instantiate(obstacle01, new Vector3(obstacle02.transform.position.x, obstacle01.transform.position.y + 0.5f, obstacle01.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02, new Vector3(obstacle01.transform.position.x, obstacle02.transform.position.y - 0.5f, obstacle02.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 1)
					{
						Instantiate(obstacle01b, new Vector3(obstacle02b.transform.position.x, obstacle01b.transform.position.y + 0.5f, obstacle01b.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02b, new Vector3(obstacle01b.transform.position.x, obstacle02b.transform.position.y - 0.5f, obstacle02b.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 2)
					{
						Instantiate(obstacle01c, new Vector3(obstacle02c.transform.position.x, obstacle01c.transform.position.y + 0.5f, obstacle01c.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02c, new Vector3(obstacle01c.transform.position.x, obstacle02c.transform.position.y - 0.5f, obstacle02c.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 3)
					{
						Instantiate(obstacle01d, new Vector3(obstacle02d.transform.position.x, obstacle01d.transform.position.y + 0.5f, obstacle01d.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02d, new Vector3(obstacle01d.transform.position.x, obstacle02d.transform.position.y - 0.5f, obstacle02d.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 4)
					{
						Instantiate(obstacle01e, new Vector3(obstacle02e.transform.position.x, obstacle01e.transform.position.y + 0.5f, obstacle01e.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02e, new Vector3(obstacle01e.transform.position.x, obstacle02e.transform.position.y - 0.5f, obstacle02e.transform.position.z), Quaternion.identity);
					}
	    		}
	  		}

			  if(spawnObstacleNumber == 21)
	  		{    
			   //if no magnet is on the play ground already or in cooldown time that means we can spawn a new magnet
	    		if(gamePowerUpMagnet == false && magnetCooldown == false && PlayerPrefs.GetInt("tutorialGiveLife") == 0)
				{
	    			// The magnet needs no active magnet, no magnet cooldown and "tutorialGiveLife"
	    			// at 0. Like the other power-ups, it sets both power-up flags, so the next
	    			// call spawns nothing.
	    			Instantiate(powerUp03, new Vector3(powerUp03.transform.position.x, powerUp03.transform.position.y, powerUp03.transform.position.z), Quaternion.identity);
	      			powerUpWasJustHere = true;
	    			powerUpCooldownTrigger = true;
					magnetCooldown = true;

					//the cooldown depends on the power-up level
					if(PlayerPrefs.GetInt("powerUpMagnetLvl") == 1){
						// MagnetCooldownOver is scheduled after 22, 26, 28, 30 or 32 seconds for
						// levels 1 to 5, so level 2 adds 4 seconds over level 1 and each later
						// level adds 2. Any other level value schedules nothing, and
						// magnetCooldown stays true.
						Invoke("MagnetCooldownOver", 22);
					}
					else if(PlayerPrefs.GetInt("powerUpMagnetLvl") == 2){
						Invoke("MagnetCooldownOver", 26);
					}
					else if(PlayerPrefs.GetInt("powerUpMagnetLvl") == 3){
						Invoke("MagnetCooldownOver", 28);
					}
					else if(PlayerPrefs.GetInt("powerUpMagnetLvl") == 4){
						Invoke("MagnetCooldownOver", 30);
					}
					else if(PlayerPrefs.GetInt("powerUpMagnetLvl") == 5){
						Invoke("MagnetCooldownOver", 32);
					}
	    		}
				else{
					// When the magnet cannot spawn, the slot gets the unswapped pair of patterns
					// 1–2.
					if(PlayerPrefs.GetInt("collectibles") == 0){
						Instantiate(obstacle01, new Vector3(obstacle01.transform.position.x, obstacle01.transform.position.y + 0.5f, obstacle01.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02, new Vector3(obstacle02.transform.position.x, obstacle02.transform.position.y - 0.5f, obstacle02.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 1)
					{
						Instantiate(obstacle01b, new Vector3(obstacle01b.transform.position.x, obstacle01b.transform.position.y + 0.5f, obstacle01b.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02b, new Vector3(obstacle02b.transform.position.x, obstacle02b.transform.position.y - 0.5f, obstacle02b.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 2)
					{
						Instantiate(obstacle01c, new Vector3(obstacle01c.transform.position.x, obstacle01c.transform.position.y + 0.5f, obstacle01c.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02c, new Vector3(obstacle02c.transform.position.x, obstacle02c.transform.position.y - 0.5f, obstacle02c.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 3)
					{
						Instantiate(obstacle01d, new Vector3(obstacle01d.transform.position.x, obstacle01d.transform.position.y + 0.5f, obstacle01d.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02d, new Vector3(obstacle02d.transform.position.x, obstacle02d.transform.position.y - 0.5f, obstacle02d.transform.position.z), Quaternion.identity);
					}
					else if(PlayerPrefs.GetInt("collectibles") == 4)
					{
						Instantiate(obstacle01e, new Vector3(obstacle01e.transform.position.x, obstacle01e.transform.position.y + 0.5f, obstacle01e.transform.position.z), Quaternion.identity);
						Instantiate(obstacle02e, new Vector3(obstacle02e.transform.position.x, obstacle02e.transform.position.y - 0.5f, obstacle02e.transform.position.z), Quaternion.identity);
					}
	    		}
			  }
	}
}
