/*
 * Models one frame configuration: its slot capacity, how many of each basket and top shelf are
 * chosen, and the resulting price. The constructor picks the frame's price and name from the slot
 * count. Callers reduce free slots with minusOneFreePlaces or minusTwoFreePlaces, then call a
 * setCount method, which counts the basket only while free slots are not negative. totalCoast
 * prices the current counts, and reset restores an empty frame.
 */
using UnityEngine;

public class Rama {
    private int coastRama;
    private int coastSmallBasketType1 = 400;
    private int coastSmallBasketType2 = 250;
    private int coastBigBasketType1 = 500;
    private int coastBigBasketType2 = 350;
    private int coastPolka = 790;
    private int freePlaces;
    private int totalPlaces;
    
    public Rama(int totalPlaces){
        this.totalPlaces = totalPlaces;
        freePlaces = totalPlaces;

        // Exactly 4 slots selects the 70 cm frame at 999; any other count selects the 100 cm frame
        // at 1299.
        if(totalPlaces == 4){
            coastRama = 999;
            nameRama = "АЛЬГОТ Рама 70 см";
        }
        else {
            coastRama = 1299;
            nameRama = "АЛЬГОТ Рама 100 см";
        }
    }

    private string namePolka = "Верхняя полка для рамы";
    private string nameSmallBasketType1 = "Сетчатая корзина 14 см";
    private string nameSmallBasketType2 = "Проволочная корзина 14 см";
    private string nameBigBasketType1 = "Сетчатая корзина 29 см";
    private string nameBigBasketType2 = "Проволочная корзина 29 см";
    public string nameRama;

    public int countSmallBasketType1;
    public int countSmallBasketType2;
    public int countBigBasketType1;
    public int countBigBasketType2;
    public int countPolka;

    public string getNameSmallBasketType1(){
        return nameSmallBasketType1;
    }

    public string getNameSmallBasketType2(){
        return nameSmallBasketType2;
    }

    public string getNameBigBasketType1(){
        return nameBigBasketType1;
    }

    public string getNameBigBasketType2(){
        return nameBigBasketType2;
    }

    public int getfreePlaces(){
        return freePlaces;
    }

    public int totalCoast(){
        // Example: a 4-slot frame with countBigBasketType1 = 1 and countPolka = 1 gives 999 + 500
        // + 790 = 2289.
        return coastRama + coastSmallBasketType1*countSmallBasketType1 + coastSmallBasketType2*countSmallBasketType2 + coastBigBasketType1*countBigBasketType1 + coastBigBasketType2*countBigBasketType2 + coastPolka*countPolka;
    }

    public void reset(){
        countBigBasketType1 = 0;
        countBigBasketType2 = 0;
        countSmallBasketType1 = 0;
        countSmallBasketType2 = 0;
        countPolka = 0;
        freePlaces = totalPlaces;
    }

    public void minusOneFreePlaces(){
        freePlaces--;
    }

    public void minusTwoFreePlaces(){
        freePlaces = freePlaces - 2;
    }

    public void setCountBigBasketType1(){
        // Checked after the caller's decrement, so a basket that takes the last slot still counts
        // at zero, while one that drives the count to -1 does not.
        if (freePlaces >= 0)
            countBigBasketType1++;
    }

    public void setCountBigBasketType2(){
        if (freePlaces >= 0)
            countBigBasketType2++;
    }

    public void setCountSmallBasketType1(){
        if (freePlaces >= 0)
            countSmallBasketType1++;
    }

    public void setCountSmallBasketType2(){
        if (freePlaces >= 0)
            countSmallBasketType2++;
    }

 }
