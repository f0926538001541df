// Named by Data_SweepManager in a using directive; nothing in it is used.
namespace Com.Game.Manager { }
