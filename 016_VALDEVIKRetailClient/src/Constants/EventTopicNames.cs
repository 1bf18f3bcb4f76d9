/*
 * Adds one event topic string constant to the inherited set of topic constants.
 */
using System;
using ObdaVel.Infrastructure.Interface.Constants;

namespace VALDEVIK.Retail.Client.Constants
{
    /// <summary>
    /// Deriving lets callers reach the base type's constants through this type's name too.
    /// </summary>
    public class EventTopicNames : ObdaVel.Infrastructure.Interface.Constants.EventTopicNames
    {
        //Setup
        public const String ChinhSachKhenThuong = "SalePont.ChinhSachKhenThuong";
    }
}
