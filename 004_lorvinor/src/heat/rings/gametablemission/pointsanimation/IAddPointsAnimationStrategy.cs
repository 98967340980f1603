/*
 * Gives the sequence of int values to animate when a count of points is added.
 */
using haxe.lang;
using System;

namespace heat.rings.gametablemission.pointsanimation
{
    public interface IAddPointsAnimationStrategy : IHxObject
    {
        Array<int> getPointsAnimationSequence(int pointsCount);
    }
}
