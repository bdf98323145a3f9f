/*
 * Defines the choices FlexBox offers for each flex property. FlexBox maps every member to its
 * matching CSS keyword, and a value outside these members makes that mapping throw.
 */
namespace MELDERIA.Configurator.Common.Blazor.Flex;

public enum FlexAlignItems
{
    FlexStart,
    FlexEnd,
    Center,
    Stretch,
    Baseline,
}

public enum FlexDirection
{
    Row,
    Column,
}

public enum FlexJustifyContent
{
    FlexStart,
    FlexEnd,
    Center,
    SpaceBetween,
    SpaceAround,
    SpaceEvenly,
}

public enum FlexWrap
{
    NoWrap,
    Wrap,
    WrapReverse,
}

public enum FlexAlignContent
{
    Normal,
    FlexStart,
    FlexEnd,
    Center,
    SpaceBetween,
    SpaceAround,
    SpaceEvenly,
    Stretch,
}
