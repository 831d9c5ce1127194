-- The place manager's tables; db/setup.sh loads this into the program's and the tests' databases.
CREATE TABLE IF NOT EXISTS Province (
    ProvinceId int PRIMARY KEY,
    ProvinceName text NOT NULL
);

-- The columns stand in the order PlaceControl reads them from the grid.
CREATE TABLE IF NOT EXISTS Place (
    PlaceId serial PRIMARY KEY,
    Address text,
    Name text NOT NULL,
    Category text NOT NULL,
    Description text,
    PhoneNumber text,
    Fax text,
    X real,
    Y real,
    ProvinceId int REFERENCES Province,
    Image1 text,
    Image2 text,
    Image3 text,
    Image4 text,
    ViewLevel int,
    UNIQUE (Category, Name)
);

INSERT INTO Province VALUES (1, 'Ha Noi'), (2, 'Ho Chi Minh City'), (3, 'Da Nang'), (4, 'Hue'), (5, 'Quang Ninh')
ON CONFLICT DO NOTHING;
