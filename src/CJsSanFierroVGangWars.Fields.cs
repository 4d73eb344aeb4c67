/*
 * Holds the mission state that the class's other partial parts share: eight stage flags, the enemy
 * group hash, the start blip, CJ's car, and one set of fields for each of five waves plus the
 * boss. The waves have 21, 15, 16, 15 and 15 peds, and 3, 4, 4, 3 and 4 cars, which are the counts
 * the tests expect.
 */
using GTA;
namespace CJsSanFierroVGangWars
{
    public partial class CJsSanFierroVGangWars
    {
        /// <summary>
        /// There are eight flags, and the tests show seven stages: the start and waves 1 to 5 plus
        /// the boss.
        /// </summary>
        bool Initialized1, Initialized2, Initialized3, Initialized4, Initialized5, Initialized6, Initialized7, Initialized8; //Stage Flags
        int EnemyRelationShipGroup; //Hash Of The Enemy Group
        Blip startingSF1; //Start Location Blip
        Vehicle CJCar; //CJ Vehicle

        //Wave 1
        Vehicle BallaCar1, BallaCar2, BallaCar3;
        /// <summary>
        /// Wave 1 is the largest wave, with 21 peds in Enemy1 to Enemy21.
        /// </summary>
        Ped Enemy1, Enemy2, Enemy3, Enemy4, Enemy5, Enemy6, Enemy7, Enemy8, Enemy9, Enemy10, Enemy11, Enemy12, Enemy13, Enemy14, Enemy15, Enemy16, Enemy17, Enemy18, Enemy19, Enemy20, Enemy21;
        //Wave 2
        Vehicle BallaCar4, BallaCar5, BallaCar6, BallaCar7;
        /// <summary>
        /// Numbering carries on from wave 1, so wave 2 is Enemy22 to Enemy36, which is 15 peds.
        /// </summary>
        Ped Enemy22, Enemy23, Enemy24, Enemy25, Enemy26, Enemy27, Enemy28, Enemy29, Enemy30, Enemy31, Enemy32, Enemy33, Enemy34, Enemy35, Enemy36;
        //Wave 3
        Vehicle BallaCar8, BallaCar9, BallaCar10, BallaCar11;
        /// <summary>
        /// Enemy37 to Enemy52 makes 16, the one wave with an extra ped.
        /// </summary>
        Ped Enemy37, Enemy38, Enemy39, Enemy40, Enemy41, Enemy42, Enemy43, Enemy44, Enemy45, Enemy46, Enemy47, Enemy48, Enemy49, Enemy50, Enemy51, Enemy52;
        //Wave 4
        Vehicle BallaCar12, BallaCar13, BallaCar14;
        Ped Enemy53, Enemy54, Enemy55, Enemy56, Enemy57, Enemy58, Enemy59, Enemy60, Enemy61, Enemy62, Enemy63, Enemy64, Enemy65, Enemy66, Enemy67;
        //Wave 5
        Vehicle BallaCar15, BallaCar16, BallaCar17, BallaCar18;
        Ped Enemy68, Enemy69, Enemy70, Enemy71, Enemy72, Enemy73, Enemy74, Enemy75, Enemy76, Enemy77, Enemy78, Enemy79, Enemy80, Enemy81, Enemy82;
        //Boss
        Ped EnemyBoss;
    }
}
