/*
 * Holds one hand card's loader with its grid column and row, plus a second NewColnum and NewRow
 * pair, and maps a column and row to a point inside the card area.
 */
using FairyGUI;
using static Proto.PHZGame;
using UnityEngine;

public class CardView
{
    private GObject _area_cards;
    public GLoader Card;
    public int Column;
    public int Row;
    public int CardItem;
    public Vector2 ChangePostion;
    public Vector2 StartPostion;
    public int GroundIndex;
    public bool IsRemove;

    public int NewColnum;
    public int NewRow;

    public CardView(GLoader card, GObject area_cards, int col, int row, int carditem)
    {
        _area_cards = area_cards;
        Card = card;
        Column = col;
        Row = row;
        CardItem = carditem;
        NewColnum = col;
        NewRow = row;
    }

    public Vector2 GetPosition()
    {
        return GetPosition(Column, Row);
    }

      /// <summary>
      /// x = 40 + 86·col and y = area height − 49 − 70·row, so row 0 is at the bottom; e.g. col 2,
      /// row 1 in a 300-high area gives (212, 181).
      /// </summary>
      public Vector2 GetPosition(int col,int row)
    {
        int space_x = 40;
        float space_y = _area_cards.height - 49 - row * 70;
        Vector2 pos = new Vector2(space_x + col * 86, space_y);
        return pos;
    }
}
