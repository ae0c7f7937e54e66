/*
 * Builds a new table of upgrade steps for each call, mapping every UpgradeType to an ordered list
 * of Upgrade entries made from two numbers. Since each call allocates new lists and entries, a
 * caller can change its copy without touching another caller's. In every list the first entry's
 * second argument is 0 and the second arguments rise strictly from entry to entry; the first
 * arguments rise too, except in the energy consumption list, where they fall. Twenty types are
 * added, and Dictionary.Add throws if a type is added twice.
 */
using System.Collections.Generic;


public static class UpgradesData {


	public static Dictionary<UpgradeType, List<Upgrade>> Create() {
		Dictionary<UpgradeType, List<Upgrade>> data = new Dictionary<UpgradeType, List<Upgrade>>();


		#region levels
		// Six entries; the first argument is the index plus one, so index 5 gives 6.0, and the
		// second arguments step by 500 up to 2500.
		List<Upgrade> levels = new List<Upgrade>();
		levels.Add(new Upgrade(1.0f, 0));
		levels.Add(new Upgrade(2.0f, 500));
		levels.Add(new Upgrade(3.0f, 1000));
		levels.Add(new Upgrade(4.0f, 1500));
		levels.Add(new Upgrade(5.0f, 2000));
		levels.Add(new Upgrade(6.0f, 2500));
		data.Add(UpgradeType.Level, levels);
		#endregion


		#region jump energy
		// Twenty-one entries, the longest list; the first argument is 60 plus 10 per index, so
		// index 20 gives 260, while the second arguments grow unevenly from 50 to 20000.
		List<Upgrade> jumpEnergy = new List<Upgrade>();
		jumpEnergy.Add(new Upgrade(60.0f, 0));
		jumpEnergy.Add(new Upgrade(70.0f, 50));
		jumpEnergy.Add(new Upgrade(80.0f, 100));
		jumpEnergy.Add(new Upgrade(90.0f, 300));
		jumpEnergy.Add(new Upgrade(100.0f, 600));
		jumpEnergy.Add(new Upgrade(110.0f, 800));
		jumpEnergy.Add(new Upgrade(120.0f, 1000));
		jumpEnergy.Add(new Upgrade(130.0f, 2000));
		jumpEnergy.Add(new Upgrade(140.0f, 3000));
		jumpEnergy.Add(new Upgrade(150.0f, 4000));
		jumpEnergy.Add(new Upgrade(160.0f, 5000));
		jumpEnergy.Add(new Upgrade(170.0f, 6000));
		jumpEnergy.Add(new Upgrade(180.0f, 7000));
		jumpEnergy.Add(new Upgrade(190.0f, 8000));
		jumpEnergy.Add(new Upgrade(200.0f, 9000));
		jumpEnergy.Add(new Upgrade(210.0f, 10000));
		jumpEnergy.Add(new Upgrade(220.0f, 12000));
		jumpEnergy.Add(new Upgrade(230.0f, 14000));
		jumpEnergy.Add(new Upgrade(240.0f, 16000));
		jumpEnergy.Add(new Upgrade(250.0f, 18000));
		jumpEnergy.Add(new Upgrade(260.0f, 20000));
		data.Add(UpgradeType.JumpEnergy, jumpEnergy);
		#endregion


		#region Energy consumption
		// The only list whose first argument falls as the second rises: 30 minus the index, so
		// index 10 gives 20.0 with a second argument of 20000.
		List<Upgrade> energyConsumption = new List<Upgrade>();
		energyConsumption.Add(new Upgrade(30.0f, 0));
		energyConsumption.Add(new Upgrade(29.0f, 50));
		energyConsumption.Add(new Upgrade(28.0f, 100));
		energyConsumption.Add(new Upgrade(27.0f, 500));
		energyConsumption.Add(new Upgrade(26.0f, 1000));
		energyConsumption.Add(new Upgrade(25.0f, 2000));
		energyConsumption.Add(new Upgrade(24.0f, 4000));
		energyConsumption.Add(new Upgrade(23.0f, 6000));
		energyConsumption.Add(new Upgrade(22.0f, 8000));
		energyConsumption.Add(new Upgrade(21.0f, 10000));
		energyConsumption.Add(new Upgrade(20.0f, 20000));
		data.Add(UpgradeType.EnergyConsumption, energyConsumption);
		#endregion


		#region Extra Lives
		// The first argument equals the index, so the entry with second argument 0 holds 0.0 and
		// index 10 holds 10.0 with 20000.
		List<Upgrade> extraLives = new List<Upgrade>();
		extraLives.Add(new Upgrade(0.0f, 0));
		extraLives.Add(new Upgrade(1.0f, 50));
		extraLives.Add(new Upgrade(2.0f, 200));
		extraLives.Add(new Upgrade(3.0f, 500));
		extraLives.Add(new Upgrade(4.0f, 1000));
		extraLives.Add(new Upgrade(5.0f, 2000));
		extraLives.Add(new Upgrade(6.0f, 4000));
		extraLives.Add(new Upgrade(7.0f, 6000));
		extraLives.Add(new Upgrade(8.0f, 8000));
		extraLives.Add(new Upgrade(9.0f, 10000));
		extraLives.Add(new Upgrade(10.0f, 20000));
		data.Add(UpgradeType.ExtraLives, extraLives);
		#endregion


		#region Jump Force
		// The first argument grows by 0.05 per index from 3.6, so index 8 gives 3.6 + 0.4 = 4.0
		// with a second argument of 4000.
		List<Upgrade> jumpForce = new List<Upgrade>();
		jumpForce.Add(new Upgrade(3.6f, 0));
		jumpForce.Add(new Upgrade(3.65f, 50));
		jumpForce.Add(new Upgrade(3.7f, 100));
		jumpForce.Add(new Upgrade(3.75f, 200));
		jumpForce.Add(new Upgrade(3.8f, 500));
		jumpForce.Add(new Upgrade(3.85f, 1000));
		jumpForce.Add(new Upgrade(3.9f, 2000));
		jumpForce.Add(new Upgrade(3.95f, 3000));
		jumpForce.Add(new Upgrade(4.0f, 4000));
		jumpForce.Add(new Upgrade(4.05f, 5000));
		jumpForce.Add(new Upgrade(4.1f, 6000));
		data.Add(UpgradeType.JumpForce, jumpForce);
		#endregion


		#region Start Regeneration
		// Stored under UpgradeType.RegSpeedGround; the first argument is 30 plus 2 per index, so
		// index 10 gives 50.0 with 6000.
		List<Upgrade> regSpeedGround = new List<Upgrade>();
		regSpeedGround.Add(new Upgrade(30.0f, 0));
		regSpeedGround.Add(new Upgrade(32.0f, 50));
		regSpeedGround.Add(new Upgrade(34.0f, 100));
		regSpeedGround.Add(new Upgrade(36.0f, 200));
		regSpeedGround.Add(new Upgrade(38.0f, 500));
		regSpeedGround.Add(new Upgrade(40.0f, 1000));
		regSpeedGround.Add(new Upgrade(42.0f, 2000));
		regSpeedGround.Add(new Upgrade(44.0f, 3000));
		regSpeedGround.Add(new Upgrade(46.0f, 4000));
		regSpeedGround.Add(new Upgrade(48.0f, 5000));
		regSpeedGround.Add(new Upgrade(50.0f, 6000));
		data.Add(UpgradeType.RegSpeedGround, regSpeedGround);
		#endregion


		#region Air Regeneration
		// The first argument equals the index, starting at 0.0; the second arguments repeat the 0
		// to 6000 run of the list above.
		List<Upgrade> regSpeedAir = new List<Upgrade>();
		regSpeedAir.Add(new Upgrade(0.0f, 0));
		regSpeedAir.Add(new Upgrade(1.0f, 50));
		regSpeedAir.Add(new Upgrade(2.0f, 100));
		regSpeedAir.Add(new Upgrade(3.0f, 200));
		regSpeedAir.Add(new Upgrade(4.0f, 500));
		regSpeedAir.Add(new Upgrade(5.0f, 1000));
		regSpeedAir.Add(new Upgrade(6.0f, 2000));
		regSpeedAir.Add(new Upgrade(7.0f, 3000));
		regSpeedAir.Add(new Upgrade(8.0f, 4000));
		regSpeedAir.Add(new Upgrade(9.0f, 5000));
		regSpeedAir.Add(new Upgrade(10.0f, 6000));
		data.Add(UpgradeType.RegSpeedAir, regSpeedAir);
		#endregion


		#region Coin Energy
		// The first argument is 0.4 times the index plus one, so index 3 gives 1.6 with a second
		// argument of 200.
		List<Upgrade> coinEnergy = new List<Upgrade>();
		coinEnergy.Add(new Upgrade(0.4f, 0));
		coinEnergy.Add(new Upgrade(0.8f, 50));
		coinEnergy.Add(new Upgrade(1.2f, 100));
		coinEnergy.Add(new Upgrade(1.6f, 200));
		coinEnergy.Add(new Upgrade(2.0f, 500));
		coinEnergy.Add(new Upgrade(2.4f, 1000));
		coinEnergy.Add(new Upgrade(2.8f, 2000));
		coinEnergy.Add(new Upgrade(3.2f, 3000));
		coinEnergy.Add(new Upgrade(3.6f, 4000));
		coinEnergy.Add(new Upgrade(4.0f, 5000));
		coinEnergy.Add(new Upgrade(4.4f, 6000));
		data.Add(UpgradeType.CoinEnergy, coinEnergy);
		#endregion


		#region Container Energy
		// The first argument is 50 plus 10 per index, so index 5 gives 100 with a second argument
		// of 1000.
		List<Upgrade> containerEnergy = new List<Upgrade>();
		containerEnergy.Add(new Upgrade(50f, 0));
		containerEnergy.Add(new Upgrade(60f, 50));
		containerEnergy.Add(new Upgrade(70f, 100));
		containerEnergy.Add(new Upgrade(80f, 200));
		containerEnergy.Add(new Upgrade(90f, 500));
		containerEnergy.Add(new Upgrade(100f, 1000));
		containerEnergy.Add(new Upgrade(110f, 2000));
		containerEnergy.Add(new Upgrade(120f, 3000));
		containerEnergy.Add(new Upgrade(130f, 4000));
		containerEnergy.Add(new Upgrade(140f, 5000));
		containerEnergy.Add(new Upgrade(150f, 6000));
		data.Add(UpgradeType.ContainerEnergy, containerEnergy);
		#endregion


		#region Magnet Power
		// The first argument is the index plus 2; after index 7 the second argument's step widens
		// from 1000 to 2000, going from 4000 to 6000.
		List<Upgrade> magnetPower = new List<Upgrade>();
		magnetPower.Add(new Upgrade(2.0f, 0));
		magnetPower.Add(new Upgrade(3.0f, 50));
		magnetPower.Add(new Upgrade(4.0f, 100));
		magnetPower.Add(new Upgrade(5.0f, 500));
		magnetPower.Add(new Upgrade(6.0f, 1000));
		magnetPower.Add(new Upgrade(7.0f, 2000));
		magnetPower.Add(new Upgrade(8.0f, 3000));
		magnetPower.Add(new Upgrade(9.0f, 4000));
		magnetPower.Add(new Upgrade(10.0f, 6000));
		magnetPower.Add(new Upgrade(11.0f, 8000));
		magnetPower.Add(new Upgrade(12.0f, 10000));
		data.Add(UpgradeType.MagnetPower, magnetPower);
		#endregion


		#region Shield
		// The first argument rises by 0.5 per index from 8.0, so index 4 gives 10.0 with 500; the
		// magnet duration list below holds the same pairs.
		List<Upgrade> shield = new List<Upgrade>();
		shield.Add(new Upgrade(8.0f, 0));
		shield.Add(new Upgrade(8.5f, 50));
		shield.Add(new Upgrade(9.0f, 100));
		shield.Add(new Upgrade(9.5f, 200));
		shield.Add(new Upgrade(10.0f, 500));
		shield.Add(new Upgrade(10.5f, 1000));
		shield.Add(new Upgrade(11.0f, 2000));
		shield.Add(new Upgrade(11.5f, 3000));
		shield.Add(new Upgrade(12.0f, 4000));
		shield.Add(new Upgrade(12.5f, 5000));
		shield.Add(new Upgrade(13.0f, 6000));
		data.Add(UpgradeType.Shield, shield);
		#endregion


		#region Magnet Duration
		// These pairs match the shield list, but each is its own list, so changing one leaves the
		// other as it is.
		List<Upgrade> magnetDuration = new List<Upgrade>();
		magnetDuration.Add(new Upgrade(8.0f, 0));
		magnetDuration.Add(new Upgrade(8.5f, 50));
		magnetDuration.Add(new Upgrade(9.0f, 100));
		magnetDuration.Add(new Upgrade(9.5f, 200));
		magnetDuration.Add(new Upgrade(10.0f, 500));
		magnetDuration.Add(new Upgrade(10.5f, 1000));
		magnetDuration.Add(new Upgrade(11.0f, 2000));
		magnetDuration.Add(new Upgrade(11.5f, 3000));
		magnetDuration.Add(new Upgrade(12.0f, 4000));
		magnetDuration.Add(new Upgrade(12.5f, 5000));
		magnetDuration.Add(new Upgrade(13.0f, 6000));
		data.Add(UpgradeType.MagnetDuration, magnetDuration);
		#endregion


		#region Power Up Duration
		// Same first arguments as the two lists above, but the second arguments are higher from
		// index 1 on: 100 instead of 50, and 12000 instead of 6000 at the end.
		List<Upgrade> powerUpDuration = new List<Upgrade>();
		powerUpDuration.Add(new Upgrade(8.0f, 0));
		powerUpDuration.Add(new Upgrade(8.5f, 100));
		powerUpDuration.Add(new Upgrade(9.0f, 200));
		powerUpDuration.Add(new Upgrade(9.5f, 400));
		powerUpDuration.Add(new Upgrade(10.0f, 1000));
		powerUpDuration.Add(new Upgrade(10.5f, 2000));
		powerUpDuration.Add(new Upgrade(11.0f, 4000));
		powerUpDuration.Add(new Upgrade(11.5f, 6000));
		powerUpDuration.Add(new Upgrade(12.0f, 8000));
		powerUpDuration.Add(new Upgrade(12.5f, 10000));
		powerUpDuration.Add(new Upgrade(13.0f, 12000));
		data.Add(UpgradeType.PowerUpDuration, powerUpDuration);
		#endregion


		#region More Coins
		// The first argument is 30 plus the index, while the second climbs steeply, from 100 at
		// index 1 to 20000 at index 10.
		List<Upgrade> moreCoins = new List<Upgrade>();
		moreCoins.Add(new Upgrade(30.0f, 0));
		moreCoins.Add(new Upgrade(31.0f, 100));
		moreCoins.Add(new Upgrade(32.0f, 500));
		moreCoins.Add(new Upgrade(33.0f, 1000));
		moreCoins.Add(new Upgrade(34.0f, 2000));
		moreCoins.Add(new Upgrade(35.0f, 4000));
		moreCoins.Add(new Upgrade(36.0f, 6000));
		moreCoins.Add(new Upgrade(37.0f, 8000));
		moreCoins.Add(new Upgrade(38.0f, 10000));
		moreCoins.Add(new Upgrade(39.0f, 15000));
		moreCoins.Add(new Upgrade(40.0f, 20000));
		data.Add(UpgradeType.MoreCoins, moreCoins);
		#endregion


		#region More Lives
		// The first argument is 12 plus the index; from index 7 to 8 the second argument doubles
		// from 3000 to 6000, then rises by 1000 per entry.
		List<Upgrade> moreLives = new List<Upgrade>();
		moreLives.Add(new Upgrade(12.0f, 0));
		moreLives.Add(new Upgrade(13.0f, 50));
		moreLives.Add(new Upgrade(14.0f, 100));
		moreLives.Add(new Upgrade(15.0f, 200));
		moreLives.Add(new Upgrade(16.0f, 500));
		moreLives.Add(new Upgrade(17.0f, 1000));
		moreLives.Add(new Upgrade(18.0f, 2000));
		moreLives.Add(new Upgrade(19.0f, 3000));
		moreLives.Add(new Upgrade(20.0f, 6000));
		moreLives.Add(new Upgrade(21.0f, 7000));
		moreLives.Add(new Upgrade(22.0f, 8000));
		data.Add(UpgradeType.MoreLives, moreLives);
		#endregion


		#region More Magnets
		// The first argument is 10 plus 0.5 per index, so index 6 gives 13.0 with a second
		// argument of 2000.
		List<Upgrade> moreMagnets = new List<Upgrade>();
		moreMagnets.Add(new Upgrade(10.0f, 0));
		moreMagnets.Add(new Upgrade(10.5f, 50));
		moreMagnets.Add(new Upgrade(11.0f, 100));
		moreMagnets.Add(new Upgrade(11.5f, 200));
		moreMagnets.Add(new Upgrade(12.0f, 500));
		moreMagnets.Add(new Upgrade(12.5f, 1000));
		moreMagnets.Add(new Upgrade(13.0f, 2000));
		moreMagnets.Add(new Upgrade(13.5f, 3000));
		moreMagnets.Add(new Upgrade(14.0f, 4000));
		moreMagnets.Add(new Upgrade(14.5f, 5000));
		moreMagnets.Add(new Upgrade(15.0f, 6000));
		data.Add(UpgradeType.MoreMagnets, moreMagnets);
		#endregion


		#region More PowerUps
		// Same first arguments as the list above, with the same second-argument run as the
		// power-up duration list, ending at 12000.
		List<Upgrade> morePowerUps = new List<Upgrade>();
		morePowerUps.Add(new Upgrade(10.0f, 0));
		morePowerUps.Add(new Upgrade(10.5f, 100));
		morePowerUps.Add(new Upgrade(11.0f, 200));
		morePowerUps.Add(new Upgrade(11.5f, 400));
		morePowerUps.Add(new Upgrade(12.0f, 1000));
		morePowerUps.Add(new Upgrade(12.5f, 2000));
		morePowerUps.Add(new Upgrade(13.0f, 4000));
		morePowerUps.Add(new Upgrade(13.5f, 6000));
		morePowerUps.Add(new Upgrade(14.0f, 8000));
		morePowerUps.Add(new Upgrade(14.5f, 10000));
		morePowerUps.Add(new Upgrade(15.0f, 12000));
		data.Add(UpgradeType.MorePowerUps, morePowerUps);
		#endregion


		#region More Shields
		// The first argument is 12 plus the index, as in the lives list, but the second arguments
		// rise by 1000 after 2000 and end at 6000 instead of 8000.
		List<Upgrade> moreShields = new List<Upgrade>();
		moreShields.Add(new Upgrade(12.0f, 0));
		moreShields.Add(new Upgrade(13.0f, 50));
		moreShields.Add(new Upgrade(14.0f, 100));
		moreShields.Add(new Upgrade(15.0f, 200));
		moreShields.Add(new Upgrade(16.0f, 500));
		moreShields.Add(new Upgrade(17.0f, 1000));
		moreShields.Add(new Upgrade(18.0f, 2000));
		moreShields.Add(new Upgrade(19.0f, 3000));
		moreShields.Add(new Upgrade(20.0f, 4000));
		moreShields.Add(new Upgrade(21.0f, 5000));
		moreShields.Add(new Upgrade(22.0f, 6000));
		data.Add(UpgradeType.MoreShields, moreShields);
		#endregion

		
		#region More Jumper
		// The first argument is 20 plus the index, so index 10 gives 30.0 with a second argument
		// of 6000.
		List<Upgrade> moreJumper = new List<Upgrade>();
		moreJumper.Add(new Upgrade(20.0f, 0));
		moreJumper.Add(new Upgrade(21.0f, 50));
		moreJumper.Add(new Upgrade(22.0f, 100));
		moreJumper.Add(new Upgrade(23.0f, 200));
		moreJumper.Add(new Upgrade(24.0f, 500));
		moreJumper.Add(new Upgrade(25.0f, 1000));
		moreJumper.Add(new Upgrade(26.0f, 2000));
		moreJumper.Add(new Upgrade(27.0f, 3000));
		moreJumper.Add(new Upgrade(28.0f, 4000));
		moreJumper.Add(new Upgrade(29.0f, 5000));
		moreJumper.Add(new Upgrade(30.0f, 6000));
		data.Add(UpgradeType.MoreJumper, moreJumper);
		#endregion


		#region More Cloud Jumper
		// The first argument is 6 plus the index; index 1 already has a second argument of 500,
		// against 50 in most lists.
		List<Upgrade> moreCloudJumper = new List<Upgrade>();
		moreCloudJumper.Add(new Upgrade(6.0f, 0));
		moreCloudJumper.Add(new Upgrade(7.0f, 500));
		moreCloudJumper.Add(new Upgrade(8.0f, 1000));
		moreCloudJumper.Add(new Upgrade(9.0f, 2000));
		moreCloudJumper.Add(new Upgrade(10.0f, 4000));
		moreCloudJumper.Add(new Upgrade(11.0f, 6000));
		moreCloudJumper.Add(new Upgrade(12.0f, 8000));
		moreCloudJumper.Add(new Upgrade(13.0f, 10000));
		moreCloudJumper.Add(new Upgrade(14.0f, 12000));
		moreCloudJumper.Add(new Upgrade(15.0f, 14000));
		moreCloudJumper.Add(new Upgrade(16.0f, 16000));
		data.Add(UpgradeType.MoreCloudJumper, moreCloudJumper);
		#endregion
		// The dictionary is new on each call; asking its indexer for a type not added above throws
		// KeyNotFoundException.
		return data;
	}
}
