CREATE TABLE tbEquation (KeyWords TEXT(255), Equation MEMO);
